/*
 * Static imports of the native video frame functions.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	public class VideoFrame
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_frame_copy")]
		public static extern bool Copy(VideoFrameHandle dest, VideoFrameHandle src);

		[DllImport("GstVideo", EntryPoint = "gst_video_frame_copy_plane")]
		public static extern bool CopyPlane(VideoFrameHandle dest, VideoFrameHandle src, uint plane);

		[DllImport("GstVideo", EntryPoint = "gst_video_frame_unmap")]
		public static extern void Unmap(VideoFrameHandle frame);
	}
}
