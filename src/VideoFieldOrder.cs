/*
 * Which field comes first in interlaced content whose frames interleave both fields.
 */
namespace GstVideo
{
	[Version("1.12")]
	public enum VideoFieldOrder
	{
		Unknown = 0,
		TopFieldFirst = 1,
		BottomFieldFirst = 2,
	}
}
