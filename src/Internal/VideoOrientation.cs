/*
 * Static imports of the native video orientation interface: flips and centers of a device's
 * picture.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Each call takes the raw native pointer of an object implementing the orientation interface,
	/// not a wrapper or handle type, so the caller must keep that object alive for the duration of
	/// the call.
	/// </summary>
	public class VideoOrientation
	{
		/// <summary>
		/// The GType comes back as a pointer-sized unsigned integer, matching GType's native width.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_orientation_get_type")]
		public static extern nuint GetGType();

		/// <summary>
		/// The bool result reports whether the device supports the query and filled in center; the
		/// out value means nothing when it is false.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_orientation_get_hcenter")]
		public static extern bool GetHcenter(IntPtr videoOrientation, out int center);

		[DllImport("GstVideo", EntryPoint = "gst_video_orientation_get_hflip")]
		public static extern bool GetHflip(IntPtr videoOrientation, out bool flip);

		[DllImport("GstVideo", EntryPoint = "gst_video_orientation_get_vcenter")]
		public static extern bool GetVcenter(IntPtr videoOrientation, out int center);

		[DllImport("GstVideo", EntryPoint = "gst_video_orientation_get_vflip")]
		public static extern bool GetVflip(IntPtr videoOrientation, out bool flip);

		/// <summary>
		/// The setters likewise return false when the device cannot apply the requested center or
		/// flip.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_orientation_set_hcenter")]
		public static extern bool SetHcenter(IntPtr videoOrientation, int center);

		[DllImport("GstVideo", EntryPoint = "gst_video_orientation_set_hflip")]
		public static extern bool SetHflip(IntPtr videoOrientation, bool flip);

		[DllImport("GstVideo", EntryPoint = "gst_video_orientation_set_vcenter")]
		public static extern bool SetVcenter(IntPtr videoOrientation, int center);

		[DllImport("GstVideo", EntryPoint = "gst_video_orientation_set_vflip")]
		public static extern bool SetVflip(IntPtr videoOrientation, bool flip);
	}
}
