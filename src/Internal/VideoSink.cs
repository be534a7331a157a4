/*
 * Static imports of the native video sink functions. The native center_rect takes the two
 * rectangles by value, so CenterRect reads them from their handles first.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	public class VideoSink
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_sink_get_type")]
		public static extern nuint GetGType();

		[DllImport("GstVideo", EntryPoint = "gst_video_sink_center_rect")]
		private static extern void CenterRect(VideoRectangleData src, VideoRectangleData dst, VideoRectangleHandle result, bool scaling);

		public static void CenterRect(VideoRectangleHandle src, VideoRectangleHandle dst, VideoRectangleHandle result, bool scaling)
			=> CenterRect(Marshal.PtrToStructure<VideoRectangleData>(src.DangerousGetHandle()), Marshal.PtrToStructure<VideoRectangleData>(dst.DangerousGetHandle()), result, scaling);
	}
}
