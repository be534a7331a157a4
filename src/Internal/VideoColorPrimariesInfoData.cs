/*
 * The native layout of GstVideoColorPrimariesInfo: the primaries and the white, red, green and blue chromaticity coordinates.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoColorPrimariesInfoData
	{
		public VideoColorPrimaries Primaries;
		public double Wx;
		public double Wy;
		public double Rx;
		public double Ry;
		public double Gx;
		public double Gy;
		public double Bx;
		public double By;
	}
}
