/*
 * The native layout of GstVideoSEIUserDataUnregisteredMeta: the meta header, the UUID and the user data with its size.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoSEIUserDataUnregisteredMetaData
	{
		public Gst.Internal.MetaData Meta;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public byte[] Uuid;
		public IntPtr Data;
		public UIntPtr Size;
	}
}
