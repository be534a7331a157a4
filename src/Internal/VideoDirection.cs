/*
 * Static import of the native video direction interface type.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	public class VideoDirection
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_direction_get_type")]
		public static extern nuint GetGType();
	}
}
