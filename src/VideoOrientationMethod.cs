/*
 * Rotations and flips a video direction can apply, plus Auto (from tags) and Custom. Native
 * names that start with a digit get a leading underscore.
 */
namespace GstVideo
{
	[Version("1.10")]
	public enum VideoOrientationMethod
	{
		Identity = 0,
		_90r = 1,
		_180 = 2,
		_90l = 3,
		Horiz = 4,
		Vert = 5,
		UlLr = 6,
		UrLl = 7,
		Auto = 8,
		Custom = 9,
	}
}
