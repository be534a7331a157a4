/*
 * Static imports of the native VideoBarMeta functions.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	public class VideoBarMeta
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_bar_meta_get_info")]
		[Version("1.18")]
		public static extern Gst.Internal.MetaInfoUnownedHandle GetInfo();
	}
}
