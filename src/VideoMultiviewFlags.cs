/*
 * Bit flags that refine a multiview mode: which view comes first, flipped or flopped views,
 * half-aspect views and mixed mono content.
 */
namespace GstVideo
{
	using System;

	[Flags]
	public enum VideoMultiviewFlags
	{
		None = 0x0,
		RightViewFirst = 0x1,
		LeftFlipped = 0x2,
		LeftFlopped = 0x4,
		RightFlipped = 0x8,
		RightFlopped = 0x10,
		HalfAspect = 0x4000,
		MixedMono = 0x8000,
	}
}
