/*
 * Colour matrices for converting between RGB and YUV: identity RGB, FCC, BT.709, BT.601,
 * SMPTE 240M and BT.2020.
 */
namespace GstVideo
{
	public enum VideoColorMatrix
	{
		Unknown = 0,
		Rgb = 1,
		Fcc = 2,
		Bt709 = 3,
		Bt601 = 4,
		Smpte240m = 5,
		Bt2020 = 6,
	}
}
