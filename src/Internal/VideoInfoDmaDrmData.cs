/*
 * The native layout of GstVideoInfoDmaDrm (1.24): the video info, then the DRM fourcc and
 * modifier, and padding.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoInfoDmaDrmData
	{
		public VideoInfoData Vinfo;
		public uint DrmFourcc;
		public ulong DrmModifier;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
		private uint[] reserved;
	}
}
