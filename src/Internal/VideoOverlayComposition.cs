/*
 * Static imports of the native overlay composition functions.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Handles split into owned ones (New, Copy, MakeWritable), which the caller must release, and
	/// an unowned one from GetRectangle, which borrows from the composition and must not outlive
	/// it.
	/// </summary>
	public class VideoOverlayComposition
	{
		/// <summary>
		/// The composition takes its own reference to this first rectangle; further rectangles are
		/// appended with AddRectangle, which needs a writable composition.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_composition_new")]
		public static extern VideoOverlayCompositionOwnedHandle New(VideoOverlayRectangleHandle rectangle);

		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_composition_get_type")]
		public static extern nuint GetGType();

		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_composition_add_rectangle")]
		public static extern void AddRectangle(VideoOverlayCompositionHandle comp, VideoOverlayRectangleHandle rectangle);

		/// <summary>
		/// Blending draws the rectangles onto the mapped frame in place and returns false if it
		/// fails.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_composition_blend")]
		public static extern bool Blend(VideoOverlayCompositionHandle comp, VideoFrameHandle videoBuf);

		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_composition_copy")]
		public static extern VideoOverlayCompositionOwnedHandle Copy(VideoOverlayCompositionHandle comp);

		/// <summary>
		/// n counts from zero and must be below the count from NRectangles.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_composition_get_rectangle")]
		public static extern VideoOverlayRectangleUnownedHandle GetRectangle(VideoOverlayCompositionHandle comp, uint n);

		/// <summary>
		/// Each newly created composition gets its own sequence number, so comparing it with a
		/// stored value detects a changed overlay without inspecting the rectangles.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_composition_get_seqnum")]
		public static extern uint GetSeqnum(VideoOverlayCompositionHandle comp);

		/// <summary>Takes over the reference passed in and returns one the caller owns.</summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_composition_make_writable")]
		public static extern VideoOverlayCompositionOwnedHandle MakeWritable(VideoOverlayCompositionHandle comp);

		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_composition_n_rectangles")]
		public static extern uint NRectangles(VideoOverlayCompositionHandle comp);
	}
}
