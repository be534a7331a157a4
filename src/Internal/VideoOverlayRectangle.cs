/*
 * Static imports of the native overlay rectangle functions. Pixel buffers come back borrowed from
 * the rectangle.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The pixel getters return unowned buffers: the rectangle keeps them, so a caller that needs
	/// one after the rectangle is gone must take its own reference.
	/// </summary>
	public class VideoOverlayRectangle
	{
		/// <summary>
		/// The buffer's own dimensions give the pixel size, while renderWidth and renderHeight give
		/// the area covered on the frame, so differing values mean the overlay is scaled; renderX
		/// and renderY are signed so the overlay can start partly off the frame.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_rectangle_new_raw")]
		public static extern VideoOverlayRectangleOwnedHandle NewRaw(Gst.Internal.BufferHandle pixels, int renderX, int renderY, uint renderWidth, uint renderHeight, VideoOverlayFormatFlags flags);

		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_rectangle_get_type")]
		public static extern nuint GetGType();

		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_rectangle_copy")]
		public static extern VideoOverlayRectangleOwnedHandle Copy(VideoOverlayRectangleHandle rectangle);

		/// <summary>
		/// The flags describe how the stored pixels are laid out, such as whether alpha is
		/// premultiplied.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_rectangle_get_flags")]
		public static extern VideoOverlayFormatFlags GetFlags(VideoOverlayRectangleHandle rectangle);

		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_rectangle_get_global_alpha")]
		public static extern float GetGlobalAlpha(VideoOverlayRectangleHandle rectangle);

		/// <summary>
		/// The ARGB, AYUV and raw getters return pixels at the render size, converting to the
		/// requested format and alpha layout in flags and scaling when the render size differs from
		/// the buffer size; raw keeps the stored format.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_rectangle_get_pixels_argb")]
		public static extern Gst.Internal.BufferUnownedHandle GetPixelsArgb(VideoOverlayRectangleHandle rectangle, VideoOverlayFormatFlags flags);

		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_rectangle_get_pixels_ayuv")]
		public static extern Gst.Internal.BufferUnownedHandle GetPixelsAyuv(VideoOverlayRectangleHandle rectangle, VideoOverlayFormatFlags flags);

		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_rectangle_get_pixels_raw")]
		public static extern Gst.Internal.BufferUnownedHandle GetPixelsRaw(VideoOverlayRectangleHandle rectangle, VideoOverlayFormatFlags flags);

		/// <summary>
		/// The unscaled variants return pixels at the buffer's own size, leaving any scaling to the
		/// caller.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_rectangle_get_pixels_unscaled_argb")]
		public static extern Gst.Internal.BufferUnownedHandle GetPixelsUnscaledArgb(VideoOverlayRectangleHandle rectangle, VideoOverlayFormatFlags flags);

		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_rectangle_get_pixels_unscaled_ayuv")]
		public static extern Gst.Internal.BufferUnownedHandle GetPixelsUnscaledAyuv(VideoOverlayRectangleHandle rectangle, VideoOverlayFormatFlags flags);

		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_rectangle_get_pixels_unscaled_raw")]
		public static extern Gst.Internal.BufferUnownedHandle GetPixelsUnscaledRaw(VideoOverlayRectangleHandle rectangle, VideoOverlayFormatFlags flags);

		/// <summary>
		/// The out values are meaningful only when the call returns true.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_rectangle_get_render_rectangle")]
		public static extern bool GetRenderRectangle(VideoOverlayRectangleHandle rectangle, out int renderX, out int renderY, out uint renderWidth, out uint renderHeight);

		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_rectangle_get_seqnum")]
		public static extern uint GetSeqnum(VideoOverlayRectangleHandle rectangle);

		/// <summary>
		/// Global alpha applies to the whole rectangle on top of per-pixel alpha and does not
		/// change the stored pixel data.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_rectangle_set_global_alpha")]
		public static extern void SetGlobalAlpha(VideoOverlayRectangleHandle rectangle, float globalAlpha);

		/// <summary>
		/// Moving or resizing changes only where and how large the overlay lands on the frame, not
		/// its pixels.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_rectangle_set_render_rectangle")]
		public static extern void SetRenderRectangle(VideoOverlayRectangleHandle rectangle, int renderX, int renderY, uint renderWidth, uint renderHeight);
	}
}
