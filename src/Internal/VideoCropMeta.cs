/*
 * Static imports of the native VideoCropMeta functions.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	public class VideoCropMeta
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_crop_meta_get_info")]
		public static extern Gst.Internal.MetaInfoUnownedHandle GetInfo();
	}
}
