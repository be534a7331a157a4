/*
 * The native layout of GstVideoAggregatorPadClass: the GstAggregatorPadClass (408 bytes on 64-bit,
 * kept as an opaque block), the five frame-preparation virtual methods and padding.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoAggregatorPadClassData
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 408 / 8)]
		public IntPtr[] ParentClass;
		public IntPtr UpdateConversionInfo;
		public IntPtr PrepareFrame;
		public IntPtr CleanFrame;
		public IntPtr PrepareFrameStart;
		public IntPtr PrepareFrameFinish;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
		private IntPtr[] reserved;
	}
}
