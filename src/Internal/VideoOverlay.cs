/*
 * Static imports of the native video overlay interface, which video sinks implement so that an
 * application can hand them a window to draw into.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// As with orientation, most calls take a raw native pointer to the sink; only the two property
	/// helpers use typed GObject handles, for the class and for the value.
	/// </summary>
	public class VideoOverlay
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_get_type")]
		public static extern nuint GetGType();

		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_expose")]
		public static extern void Expose(IntPtr overlay);

		/// <summary>
		/// Sink implementations call this to announce a window they obtained themselves, while
		/// SetWindowHandle is the call an application makes to supply one.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_got_window_handle")]
		public static extern void GotWindowHandle(IntPtr overlay, nuint handle);

		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_handle_events")]
		public static extern void HandleEvents(IntPtr overlay, bool handleEvents);

		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_install_properties")]
		[Version("1.14")]
		public static extern void InstallProperties(GObject.Internal.ObjectClassHandle oclass, int lastPropId);

		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_prepare_window_handle")]
		public static extern void PrepareWindowHandle(IntPtr overlay);

		/// <summary>
		/// The bool result tells whether propertyId belonged to the overlay properties registered
		/// by InstallProperties with the same lastPropId, so both calls must get the same
		/// lastPropId and a false result leaves the property to the caller.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_set_property")]
		[Version("1.14")]
		public static extern bool SetProperty(IntPtr @object, int lastPropId, uint propertyId, GObject.Internal.ValueHandle value);

		/// <summary>
		/// Returns false when the sink cannot use the given rectangle.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_set_render_rectangle")]
		public static extern bool SetRenderRectangle(IntPtr overlay, int x, int y, int width, int height);

		/// <summary>
		/// The handle is pointer-sized so that a window id from any platform fits.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_set_window_handle")]
		public static extern void SetWindowHandle(IntPtr overlay, nuint handle);
	}
}
