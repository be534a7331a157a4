/*
 * The native layout of GstVideoInfo: format info, interlacing, flags, size, colour, aspect and
 * frame rates, the plane offsets and strides, and the multiview and field-order block that fills
 * the padding.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoInfoData
	{
		public IntPtr Finfo;
		public VideoInterlaceMode InterlaceMode;
		public VideoFlags Flags;
		public int Width;
		public int Height;
		public UIntPtr Size;
		public int Views;
		public VideoChromaSite ChromaSite;
		public VideoColorimetryData Colorimetry;
		public int ParN;
		public int ParD;
		public int FpsN;
		public int FpsD;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public UIntPtr[] Offset;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public int[] Stride;
		public VideoMultiviewMode MultiviewMode;
		public VideoMultiviewFlags MultiviewFlags;
		public VideoFieldOrder FieldOrder;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
		private int[] reserved;
	}
}
