/*
 * Bit flags for dithering: input is interlaced, or quantise the values themselves.
 */
namespace GstVideo
{
	using System;

	[Flags]
	public enum VideoDitherFlags
	{
		None = 0x0,
		Interlaced = 0x1,
		Quantize = 0x2,
	}
}
