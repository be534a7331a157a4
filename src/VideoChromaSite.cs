/*
 * Bit flags for where chroma samples sit relative to luma, plus the named combinations used by
 * JPEG, MPEG-2 and DV.
 */
namespace GstVideo
{
	using System;

	[Flags]
	public enum VideoChromaSite
	{
		Unknown = 0x0,
		None = 0x1,
		HCosited = 0x2,
		VCosited = 0x4,
		AltLine = 0x8,
		Cosited = 0x6,
		Jpeg = 0x1,
		Mpeg2 = 0x2,
		Dv = 0xE,
	}
}
