/*
 * Which specification an Active Format Description value follows: DVB/ETSI, ATSC A/53 or
 * SMPTE ST 2016-1.
 */
namespace GstVideo
{
	[Version("1.18")]
	public enum VideoAFDSpec
	{
		DvbEtsi = 0,
		AtscA53 = 1,
		SmpteSt20161 = 2,
	}
}
