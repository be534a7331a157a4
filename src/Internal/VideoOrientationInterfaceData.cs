/*
 * The native layout of GstVideoOrientationInterface: the GTypeInterface, then the getters and setters of the flips and centers.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoOrientationInterfaceData
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public IntPtr[] Iface;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
		public IntPtr[] Methods;
	}
}
