/*
 * The native layout of GstVideoMasteringDisplayInfo: three display primaries, the white point and
 * the luminance range.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoMasteringDisplayInfoData
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public VideoMasteringDisplayInfoCoordinatesData[] DisplayPrimaries;
		public VideoMasteringDisplayInfoCoordinatesData WhitePoint;
		public uint MaxDisplayMasteringLuminance;
		public uint MinDisplayMasteringLuminance;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		private IntPtr[] reserved;
	}
}
