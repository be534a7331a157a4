/*
 * Empty internal class named for mastering-display coordinates; it declares no members.
 */
namespace GstVideo.Internal
{
	public class VideoMasteringDisplayInfoCoordinates
	{
	}
}
