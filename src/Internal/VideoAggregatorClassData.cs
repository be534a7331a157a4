/*
 * The native layout of GstVideoAggregatorClass: the GstAggregatorClass (792 bytes on 64-bit, kept
 * as an opaque block), the four virtual methods of the video aggregator and padding.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoAggregatorClassData
	{
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate IntPtr UpdateCapsCallback(IntPtr videoaggregator, IntPtr caps);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate Gst.FlowReturn AggregateFramesCallback(IntPtr videoaggregator, IntPtr outbuffer);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate Gst.FlowReturn CreateOutputBufferCallback(IntPtr videoaggregator, out IntPtr outbuffer);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void FindBestFormatCallback(IntPtr vagg, IntPtr downstreamCaps, IntPtr bestInfo, ref bool atLeastOneAlpha);

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 792 / 8)]
		public IntPtr[] ParentClass;
		public UpdateCapsCallback UpdateCaps;
		public AggregateFramesCallback AggregateFrames;
		public CreateOutputBufferCallback CreateOutputBuffer;
		public FindBestFormatCallback FindBestFormat;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
		private IntPtr[] reserved;
	}
}
