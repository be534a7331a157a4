/*
 * The native layout of GstVideoTileInfo: the tile's width, height, stride and size.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoTileInfoData
	{
		public uint Width;
		public uint Height;
		public uint Stride;
		public uint Size;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		private uint[] padding;
	}
}
