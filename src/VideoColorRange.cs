/*
 * Range of the colour component values: full 0-255 or the limited 16-235 range. Native names
 * start with a digit, so those members carry a leading underscore.
 */
namespace GstVideo
{
	public enum VideoColorRange
	{
		Unknown = 0,
		_0255 = 1,
		_16235 = 2,
	}
}
