/*
 * Dithering methods: none, verterr, Floyd-Steinberg, Sierra Lite and Bayer.
 */
namespace GstVideo
{
	public enum VideoDitherMethod
	{
		None = 0,
		Verterr = 1,
		FloydSteinberg = 2,
		SierraLite = 3,
		Bayer = 4,
	}
}
