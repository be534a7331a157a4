/*
 * The native layout of GstVideoDirectionInterface: the GTypeInterface only.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoDirectionInterfaceData
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public IntPtr[] Iface;
	}
}
