/*
 * The native layout of GstVideoTimeCodeConfig: the frame rate, flags and the latest daily jam.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoTimeCodeConfigData
	{
		public uint FpsN;
		public uint FpsD;
		public VideoTimeCodeFlags Flags;
		public IntPtr LatestDailyJam;
	}
}
