/*
 * Formats of closed caption data a caption meta can hold: CEA-608 raw or in S334-1A form, and
 * CEA-708 as raw data or CDP packets.
 */
namespace GstVideo
{
	[Version("1.16")]
	public enum VideoCaptionType
	{
		Unknown = 0,
		Cea608Raw = 1,
		Cea608S3341a = 2,
		Cea708Raw = 3,
		Cea708Cdp = 4,
	}
}
