/*
 * Static imports of the native VideoOverlayCompositionMeta functions.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	public class VideoOverlayCompositionMeta
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_composition_meta_get_info")]
		public static extern Gst.Internal.MetaInfoUnownedHandle GetInfo();
	}
}
