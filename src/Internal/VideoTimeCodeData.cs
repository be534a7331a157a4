/*
 * The native layout of GstVideoTimeCode: its config, then hours, minutes, seconds, frames and the
 * field count.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoTimeCodeData
	{
		public VideoTimeCodeConfigData Config;
		public uint Hours;
		public uint Minutes;
		public uint Seconds;
		public uint Frames;
		public uint FieldCount;
	}
}
