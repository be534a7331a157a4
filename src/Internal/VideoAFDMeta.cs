/*
 * Static imports of the native VideoAFDMeta functions.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	public class VideoAFDMeta
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_afd_meta_get_info")]
		[Version("1.18")]
		public static extern Gst.Internal.MetaInfoUnownedHandle GetInfo();
	}
}
