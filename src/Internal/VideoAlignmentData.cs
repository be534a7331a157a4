/*
 * The native layout of GstVideoAlignment: padding on each side, then the stride alignment of each
 * of the four planes.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoAlignmentData
	{
		public uint PaddingTop;
		public uint PaddingBottom;
		public uint PaddingLeft;
		public uint PaddingRight;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public uint[] StrideAlign;
	}
}
