/*
 * The native layout of GstVideoFrame: the video info, flags, buffer, meta and id, the address of
 * each plane, the four GstMapInfo records (104 bytes each on 64-bit) and padding.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoFrameData
	{
		public VideoInfoData Info;
		public VideoFrameFlags Flags;
		public IntPtr Buffer;
		public IntPtr Meta;
		public int Id;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public IntPtr[] Data;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4 * 13)]
		private IntPtr[] map;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		private IntPtr[] reserved;
	}
}
