/*
 * Bit flags for chroma resampling; Interlaced marks interlaced input.
 */
namespace GstVideo
{
	using System;

	[Flags]
	public enum VideoChromaFlags
	{
		None = 0x0,
		Interlaced = 0x1,
	}
}
