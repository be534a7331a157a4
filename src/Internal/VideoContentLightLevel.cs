/*
 * Static imports of the native content light level functions. Strings come back as GLib memory
 * that the caller owns.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The functions read or write the record that linfo points at, so the caller must keep that
	/// handle open for the whole call.
	/// </summary>
	public class VideoContentLightLevel
	{
		/// <summary>
		/// AddToCaps writes both light levels from linfo into caps and returns false when it
		/// cannot.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_content_light_level_add_to_caps")]
		[Version("1.18")]
		public static extern bool AddToCaps(VideoContentLightLevelHandle linfo, Gst.Internal.CapsHandle caps);

		/// <summary>
		/// FromCaps goes the other way, filling linfo from caps; false means caps gave no usable
		/// levels.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_content_light_level_from_caps")]
		[Version("1.18")]
		public static extern bool FromCaps(VideoContentLightLevelHandle linfo, Gst.Internal.CapsHandle caps);

		[DllImport("GstVideo", EntryPoint = "gst_video_content_light_level_from_string")]
		[Version("1.18")]
		public static extern bool FromString(VideoContentLightLevelHandle linfo, GLib.Internal.NonNullableUtf8StringHandle level);

		/// <summary>
		/// Init resets linfo. A record from VideoContentLightLevelOwnedHandle.Create already starts
		/// zeroed, because Create writes a default struct into the new memory.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_content_light_level_init")]
		[Version("1.18")]
		public static extern void Init(VideoContentLightLevelHandle linfo);

		[DllImport("GstVideo", EntryPoint = "gst_video_content_light_level_is_equal")]
		[Version("1.20")]
		public static extern bool IsEqual(VideoContentLightLevelHandle linfo, VideoContentLightLevelHandle other);

		/// <summary>
		/// ToString's result is the text form that FromString reads back; the returned handle owns
		/// the string.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_content_light_level_to_string")]
		[Version("1.18")]
		public static extern GLib.Internal.NonNullableUtf8StringOwnedHandle ToString(VideoContentLightLevelHandle linfo);
	}
}
