/*
 * Static imports of the native video codec state functions.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	public class VideoCodecState
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_codec_state_get_type")]
		public static extern nuint GetGType();

		/// <summary>
		/// Returns the same native state with its reference count raised by one, wrapped in an
		/// owned handle.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_codec_state_ref")]
		public static extern VideoCodecStateOwnedHandle Ref(VideoCodecStateHandle state);

		/// <summary>
		/// Drops one native reference without closing the handle passed in.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_codec_state_unref")]
		public static extern void Unref(VideoCodecStateHandle state);
	}
}
