/*
 * The native layout of GstVideoMasteringDisplayInfoCoordinates: x and y in units of 0.00002.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoMasteringDisplayInfoCoordinatesData
	{
		public ushort X;
		public ushort Y;
	}
}
