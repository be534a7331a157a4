/*
 * The native layout of GstVideoMeta: the meta header, buffer, flags, format, id, size, planes and their layout, map and unmap functions and alignment.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoMetaData
	{
		public Gst.Internal.MetaData Meta;
		public IntPtr Buffer;
		public VideoFrameFlags Flags;
		public VideoFormat Format;
		public int Id;
		public uint Width;
		public uint Height;
		public uint NPlanes;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public UIntPtr[] Offset;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public int[] Stride;
		public IntPtr Map;
		public IntPtr Unmap;
		public VideoAlignmentData Alignment;
	}
}
