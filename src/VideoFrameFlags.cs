/*
 * Bit flags of one video frame: interlacing, field order and repeat, single field, and
 * multiview; TopField and BottomField are the named single-field combinations.
 */
namespace GstVideo
{
	using System;

	[Flags]
	public enum VideoFrameFlags
	{
		None = 0x0,
		Interlaced = 0x1,
		Tff = 0x2,
		Rff = 0x4,
		Onefield = 0x8,
		MultipleView = 0x10,
		FirstInBundle = 0x20,
		TopField = 0xA,
		BottomField = 0x8,
	}
}
