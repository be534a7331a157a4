/*
 * Bit flags for a scaler; Interlaced marks interlaced input.
 */
namespace GstVideo
{
	using System;

	[Flags]
	public enum VideoScalerFlags
	{
		None = 0x0,
		Interlaced = 0x1,
	}
}
