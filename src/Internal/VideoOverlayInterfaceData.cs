/*
 * The native layout of GstVideoOverlayInterface: the GTypeInterface, then the expose, handle_events, set_render_rectangle and set_window_handle virtual methods.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoOverlayInterfaceData
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public IntPtr[] Iface;
		public IntPtr Expose;
		public IntPtr HandleEvents;
		public IntPtr SetRenderRectangle;
		public IntPtr SetWindowHandle;
	}
}
