/*
 * The native layout of GstVideoSinkClass: the GstBaseSinkClass (792 bytes on 64-bit, kept as an opaque block), the show_frame and set_info virtual methods and padding.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoSinkClassData
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 99)]
		public IntPtr[] ParentClass;
		public IntPtr ShowFrame;
		public IntPtr SetInfo;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		private IntPtr[] reserved;
	}
}
