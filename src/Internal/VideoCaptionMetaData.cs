/*
 * The native layout of GstVideoCaptionMeta: the meta header, the caption type, and a pointer to
 * the caption bytes with their count. Data reads the Size bytes behind that pointer; setting it
 * stores a GLib copy of the bytes and leaves Size as it is.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoCaptionMetaData
	{
		public Gst.Internal.MetaData Meta;
		public VideoCaptionType CaptionType;
		private IntPtr data;
		public UIntPtr Size;

		public byte[] Data
		{
			get
			{
				var bytes = new byte[data == IntPtr.Zero ? 0 : (int) Size];
				if (bytes.Length > 0)
					Marshal.Copy(data, bytes, 0, bytes.Length);
				return bytes;
			}
			set
			{
				data = GLib.Functions.Malloc((UIntPtr) Math.Max(value.Length, 1));
				Marshal.Copy(value, 0, data, value.Length);
			}
		}
	}
}
