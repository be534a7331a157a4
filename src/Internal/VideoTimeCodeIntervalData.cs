/*
 * The native layout of GstVideoTimeCodeInterval: hours, minutes, seconds and frames.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoTimeCodeIntervalData
	{
		public uint Hours;
		public uint Minutes;
		public uint Seconds;
		public uint Frames;
	}
}
