/*
 * Bit flags of a time code: drop-frame counting and interlaced content.
 */
namespace GstVideo
{
	using System;

	[Version("1.10")]
	[Flags]
	public enum VideoTimeCodeFlags
	{
		None = 0x0,
		DropFrame = 0x1,
		Interlaced = 0x2,
	}
}
