/*
 * Static imports of the native video aggregator pads. Each pad is passed as its raw pointer.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	public class VideoAggregatorPad
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_aggregator_pad_get_type")]
		public static extern nuint GetGType();

		/// <summary>The pad keeps its buffer; the returned handle does not own it.</summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_aggregator_pad_get_current_buffer")]
		public static extern Gst.Internal.BufferUnownedHandle GetCurrentBuffer(IntPtr pad);

		/// <summary>The frame belongs to the pad and is valid only while the aggregator prepares frames.</summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_aggregator_pad_get_prepared_frame")]
		public static extern VideoFrameUnownedHandle GetPreparedFrame(IntPtr pad);

		[DllImport("GstVideo", EntryPoint = "gst_video_aggregator_pad_has_current_buffer")]
		public static extern bool HasCurrentBuffer(IntPtr pad);

		[DllImport("GstVideo", EntryPoint = "gst_video_aggregator_pad_set_needs_alpha")]
		public static extern void SetNeedsAlpha(IntPtr pad, bool needsAlpha);
	}

	public class VideoAggregatorParallelConvertPad
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_aggregator_parallel_convert_pad_get_type")]
		[Version("1.20")]
		public static extern nuint GetGType();
	}
}
