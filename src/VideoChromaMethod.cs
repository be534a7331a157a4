/*
 * Ways to resample chroma: nearest neighbour or linear interpolation.
 */
namespace GstVideo
{
	public enum VideoChromaMethod
	{
		Nearest = 0,
		Linear = 1,
	}
}
