/*
 * Static imports of the native colorimetry functions. Strings come back as GLib memory that the
 * caller owns.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Each import takes a VideoColorimetryHandle, so any of its subclasses can be passed, and the
	/// marshaller keeps the handle's native record alive for the length of the call.
	/// </summary>
	public class VideoColorimetry
	{
		/// <summary>
		/// FromString parses color into the record that cinfo points at; false means the text was
		/// not understood.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_colorimetry_from_string")]
		public static extern bool FromString(VideoColorimetryHandle cinfo, GLib.Internal.NonNullableUtf8StringHandle color);

		[DllImport("GstVideo", EntryPoint = "gst_video_colorimetry_is_equal")]
		public static extern bool IsEqual(VideoColorimetryHandle cinfo, VideoColorimetryHandle other);

		/// <summary>
		/// Unlike IsEqual, IsEquivalent also takes each side's bit depth, so the comparison depends
		/// on those depths as well as on the two records.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_colorimetry_is_equivalent")]
		[Version("1.22")]
		public static extern bool IsEquivalent(VideoColorimetryHandle cinfo, uint bitdepth, VideoColorimetryHandle other, uint otherBitdepth);

		[DllImport("GstVideo", EntryPoint = "gst_video_colorimetry_matches")]
		public static extern bool Matches(VideoColorimetryHandle cinfo, GLib.Internal.NonNullableUtf8StringHandle color);

		/// <summary>
		/// The returned handle owns the string and frees it when it is disposed.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_colorimetry_to_string")]
		public static extern GLib.Internal.NonNullableUtf8StringOwnedHandle ToString(VideoColorimetryHandle cinfo);
	}
}
