/*
 * Bit flags for an overlay rectangle's pixels: premultiplied alpha and global alpha.
 */
namespace GstVideo
{
	using System;

	[Flags]
	public enum VideoOverlayFormatFlags
	{
		None = 0x0,
		PremultipliedAlpha = 0x1,
		GlobalAlpha = 0x2,
	}
}
