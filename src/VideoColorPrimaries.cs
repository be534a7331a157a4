/*
 * Colour primaries, the chromaticities of the red, green and blue primaries and the white
 * point: BT.709, BT.470, SMPTE, film, BT.2020, Adobe RGB and EBU 3213 sets.
 */
namespace GstVideo
{
	public enum VideoColorPrimaries
	{
		Unknown = 0,
		Bt709 = 1,
		Bt470m = 2,
		Bt470bg = 3,
		Smpte170m = 4,
		Smpte240m = 5,
		Film = 6,
		Bt2020 = 7,
		Adobergb = 8,
		Smptest428 = 9,
		Smpterp431 = 10,
		Smpteeg432 = 11,
		Ebu3213 = 12,
	}
}
