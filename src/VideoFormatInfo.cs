/*
 * Describes one video format as the native library knows it: its name, flags, the bits, shift and
 * depth of each component, and how the components lie in the planes. Each property reads the
 * record on access; the record is a copy of the library's description.
 */
namespace GstVideo {
	using System;
	using System.Runtime.InteropServices;

	public sealed class VideoFormatInfo {
		public Internal.VideoFormatInfoOwnedHandle Handle { get; }

		public VideoFormatInfo(Internal.VideoFormatInfoOwnedHandle handle)
		{
			Handle = handle;
		}

		public VideoFormat Format => Handle.GetFormat();
		public string Name => Marshal.PtrToStringUTF8(Handle.GetName()) ?? string.Empty;
		public string Description => Marshal.PtrToStringUTF8(Handle.GetDescription()) ?? string.Empty;
		/// <summary>The GstVideoFormatFlags of the format: YUV, RGB, gray, alpha, little-endian and more.</summary>
		public uint Flags => Handle.GetFlags();
		public uint Bits => Handle.GetBits();
		public uint NComponents => Handle.GetNComponents();
		public uint[] Shift => Handle.GetShift();
		public uint[] Depth => Handle.GetDepth();
		public int[] PixelStride => Handle.GetPixelStride();
		public uint NPlanes => Handle.GetNPlanes();
		/// <summary>The plane that holds each component.</summary>
		public uint[] Plane => Handle.GetPlane();
		/// <summary>The offset of each component in its plane's pixel.</summary>
		public uint[] Poffset => Handle.GetPoffset();
		public uint[] WSub => Handle.GetWSub();
		public uint[] HSub => Handle.GetHSub();
		public VideoTileMode TileMode => Handle.GetTileMode();
	}
}
