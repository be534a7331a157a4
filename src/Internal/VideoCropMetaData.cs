/*
 * The native layout of GstVideoCropMeta: the meta header and the crop rectangle.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoCropMetaData
	{
		public Gst.Internal.MetaData Meta;
		public uint X;
		public uint Y;
		public uint Width;
		public uint Height;
	}
}
