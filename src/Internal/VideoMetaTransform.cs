/*
 * Static imports of the native video meta transform functions.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	public class VideoMetaTransform
	{
		/// <summary>GQuark is a 32-bit id.</summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_meta_transform_scale_get_quark")]
		public static extern uint ScaleGetQuark();
	}
}
