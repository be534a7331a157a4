/*
 * Static imports of the native VideoTimeCodeMeta functions.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	public class VideoTimeCodeMeta
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_time_code_meta_get_info")]
		[Version("1.10")]
		public static extern Gst.Internal.MetaInfoUnownedHandle GetInfo();
	}
}
