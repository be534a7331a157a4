/*
 * Bit flags for how a decoder requests a sync point: discard input until it arrives, or
 * mark output before it as corrupted.
 */
namespace GstVideo
{
	using System;

	[Version("1.20")]
	[Flags]
	public enum VideoDecoderRequestSyncPointFlags
	{
		DiscardInput = 0x1,
		CorruptOutput = 0x2,
	}
}
