/*
 * Static imports of the native video alignment functions.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	public class VideoAlignment
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_alignment_reset")]
		public static extern void Reset(VideoAlignmentHandle align);
	}
}
