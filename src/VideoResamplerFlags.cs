/*
 * Bit flags for a resampler; HalfTaps uses half the taps, for faster results.
 */
namespace GstVideo
{
	using System;

	[Version("1.6")]
	[Flags]
	public enum VideoResamplerFlags
	{
		None = 0x0,
		HalfTaps = 0x1,
	}
}
