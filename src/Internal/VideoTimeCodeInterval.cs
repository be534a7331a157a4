/*
 * Declares P/Invoke entry points for native time code intervals: building one from hours, minutes,
 * seconds and frames or from a string, and copying, clearing, freeing or filling one in place.
 */
namespace GstVideo.Internal
{
  using System;
  using System.Runtime.InteropServices;
  using static GLib.AbiStructExtension;
  public class VideoTimeCodeInterval
  {
    /// <summary>
    /// The marshaller wraps the returned pointer in an owned handle, so the caller holds the new
    /// interval and its disposal is tied to that handle.
    /// </summary>
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_interval_new")]
    [Version("1.12")]
    public static extern GstVideo.Internal.VideoTimeCodeIntervalOwnedHandle New(uint hours, uint minutes, uint seconds, uint frames);
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_interval_new_from_string")]
    [Version("1.12")]
    public static extern GstVideo.Internal.VideoTimeCodeIntervalOwnedHandle NewFromString(GLib.Internal.NonNullableUtf8StringHandle tcInterStr);
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_interval_get_type")]
    public static extern nuint GetGType();
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_interval_clear")]
    [Version("1.12")]
    public static extern void Clear(GstVideo.Internal.VideoTimeCodeIntervalHandle tc);
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_interval_copy")]
    [Version("1.12")]
    public static extern GstVideo.Internal.VideoTimeCodeIntervalOwnedHandle Copy(GstVideo.Internal.VideoTimeCodeIntervalHandle tc);
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_interval_free")]
    [Version("1.12")]
    public static extern void Free(GstVideo.Internal.VideoTimeCodeIntervalHandle tc);
    /// <summary>
    /// Init fills memory the caller already holds behind tc, whereas New and NewFromString return a
    /// fresh allocation.
    /// </summary>
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_interval_init")]
    [Version("1.12")]
    public static extern void Init(GstVideo.Internal.VideoTimeCodeIntervalHandle tc, uint hours, uint minutes, uint seconds, uint frames);
  }
}
