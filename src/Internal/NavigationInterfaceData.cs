/*
 * The native layout of GstNavigationInterface: the GTypeInterface, then the send_event and send_event_simple virtual methods.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct NavigationInterfaceData
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public IntPtr[] Iface;
		public IntPtr SendEvent;
		public IntPtr SendEventSimple;
	}
}
