/*
 * Static imports of the native video frame functions.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	public class VideoFrame
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_frame_unmap")]
		public static extern void Unmap(VideoFrameHandle frame);
	}
}
