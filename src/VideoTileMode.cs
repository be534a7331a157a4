/*
 * Layouts of tiled video formats; a value holds the mode number in its upper 16 bits and the
 * tile type in the lower ones.
 */
namespace GstVideo
{
	public enum VideoTileMode
	{
		Unknown = 0,
		Zflipz2x2 = 65536,
		[Version("1.18")]
		Linear = 131072,
	}
}
