/*
 * Transfer functions (gamma curves) that map linear light to encoded values and back.
 */
namespace GstVideo
{
	public enum VideoTransferFunction
	{
		Unknown = 0,
		Gamma10 = 1,
		Gamma18 = 2,
		Gamma20 = 3,
		Gamma22 = 4,
		Bt709 = 5,
		Smpte240m = 6,
		Srgb = 7,
		Gamma28 = 8,
		Log100 = 9,
		Log316 = 10,
		Bt202012 = 11,
		Adobergb = 12,
		Bt202010 = 13,
		Smpte2084 = 14,
		AribStdB67 = 15,
		[Version("1.18")]
		Bt601 = 16,
	}
}
