/*
 * The native layout of GstVideoRectangle: four signed integers.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoRectangleData
	{
		public int X;
		public int Y;
		public int W;
		public int H;
	}
}
