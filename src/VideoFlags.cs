/*
 * Bit flags of a video info: variable frame rate and premultiplied alpha.
 */
namespace GstVideo
{
	using System;

	[Flags]
	public enum VideoFlags
	{
		None = 0x0,
		VariableFps = 0x1,
		PremultipliedAlpha = 0x2,
	}
}
