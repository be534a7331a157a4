/*
 * Resampling methods: nearest, linear, cubic, sinc and Lanczos.
 */
namespace GstVideo
{
	[Version("1.6")]
	public enum VideoResamplerMethod
	{
		Nearest = 0,
		Linear = 1,
		Cubic = 2,
		Sinc = 3,
		Lanczos = 4,
	}
}
