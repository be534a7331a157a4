/*
 * The native layout of GstVideoAggregatorConvertPadClass: its parent pad class, the virtual method
 * that fills in the conversion info, and padding.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoAggregatorConvertPadClassData
	{
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void CreateConversionInfoCallback(IntPtr pad, IntPtr agg, IntPtr conversionInfo);

		public VideoAggregatorPadClassData ParentClass;
		public CreateConversionInfoCallback CreateConversionInfo;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		private IntPtr[] reserved;
	}
}
