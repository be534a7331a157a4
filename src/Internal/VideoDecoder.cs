/*
 * Static imports of the native video decoder base class. The decoder is passed as its raw
 * pointer; frames handed over with UnownedCopy carry a reference that native code takes.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Every method takes the decoder as a raw IntPtr, so nothing on the managed side keeps it
	/// alive during a call and the caller must hold it. Frames, states, caps and tag lists cross as
	/// handles.
	/// </summary>
	public class VideoDecoder
	{
		/// <summary>
		/// GetGType returns the decoder base class's registered GType, which subclasses are derived
		/// from and instances checked against.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_get_type")]
		public static extern nuint GetGType();

		/// <summary>
		/// AddToFrame moves nBytes of gathered input into the frame being built; HaveFrame then
		/// completes that frame.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_add_to_frame")]
		public static extern void AddToFrame(IntPtr decoder, int nBytes);

		/// <summary>
		/// The returned buffer belongs to the caller, and its handle releases it.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_allocate_output_buffer")]
		public static extern Gst.Internal.BufferOwnedHandle AllocateOutputBuffer(IntPtr decoder);

		/// <summary>
		/// AllocateOutputFrame attaches an output buffer to frame; a FlowReturn other than Ok means
		/// none was attached.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_allocate_output_frame")]
		public static extern Gst.FlowReturn AllocateOutputFrame(IntPtr decoder, VideoCodecFrameHandle frame);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_allocate_output_frame_with_params")]
		[Version("1.12")]
		public static extern Gst.FlowReturn AllocateOutputFrameWithParams(IntPtr decoder, VideoCodecFrameHandle frame, Gst.Internal.BufferPoolAcquireParamsHandle @params);

		/// <summary>
		/// DropFrame discards frame without output and takes the frame's reference, so the handle
		/// passed must carry one that native code may take, as from UnownedCopy.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_drop_frame")]
		public static extern Gst.FlowReturn DropFrame(IntPtr dec, VideoCodecFrameHandle frame);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_drop_subframe")]
		[Version("1.20")]
		public static extern Gst.FlowReturn DropSubframe(IntPtr dec, VideoCodecFrameHandle frame);

		/// <summary>
		/// FinishFrame sends frame's output downstream and takes the frame's reference, like
		/// DropFrame.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_finish_frame")]
		public static extern Gst.FlowReturn FinishFrame(IntPtr decoder, VideoCodecFrameHandle frame);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_finish_subframe")]
		[Version("1.20")]
		public static extern Gst.FlowReturn FinishSubframe(IntPtr decoder, VideoCodecFrameHandle frame);

		/// <summary>The pool in use, with a reference the caller owns, or null.</summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_get_buffer_pool")]
		public static extern IntPtr GetBufferPool(IntPtr decoder);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_get_estimate_rate")]
		public static extern int GetEstimateRate(IntPtr dec);

		/// <summary>
		/// GetFrame looks up a pending frame by its number; the handle owns a new reference.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_get_frame")]
		public static extern VideoCodecFrameOwnedHandle GetFrame(IntPtr decoder, int frameNumber);

		/// <summary>
		/// The list and the frames in it come back with references that the caller owns.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_get_frames")]
		public static extern GLib.Internal.ListOwnedHandle GetFrames(IntPtr decoder);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_get_input_subframe_index")]
		[Version("1.20")]
		public static extern uint GetInputSubframeIndex(IntPtr decoder, VideoCodecFrameHandle frame);

		/// <summary>
		/// Both latencies are written through out parameters.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_get_latency")]
		public static extern void GetLatency(IntPtr decoder, out Gst.ClockTime minLatency, out Gst.ClockTime maxLatency);

		/// <summary>
		/// GetMaxDecodeTime gives the time left before frame's deadline; a negative value means the
		/// frame is already late.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_get_max_decode_time")]
		public static extern long GetMaxDecodeTime(IntPtr decoder, VideoCodecFrameHandle frame);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_get_max_errors")]
		public static extern int GetMaxErrors(IntPtr dec);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_get_needs_format")]
		[Version("1.4")]
		public static extern bool GetNeedsFormat(IntPtr dec);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_get_needs_sync_point")]
		[Version("1.20")]
		public static extern bool GetNeedsSyncPoint(IntPtr dec);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_get_oldest_frame")]
		public static extern VideoCodecFrameOwnedHandle GetOldestFrame(IntPtr decoder);

		/// <summary>
		/// The state comes back with a reference that VideoCodecStateOwnedHandle drops with
		/// BoxedFree when it is released.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_get_output_state")]
		public static extern VideoCodecStateOwnedHandle GetOutputState(IntPtr decoder);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_get_packetized")]
		public static extern bool GetPacketized(IntPtr decoder);

		/// <summary>
		/// GetPendingFrameSize gives the bytes gathered with AddToFrame that HaveFrame has not yet
		/// passed on.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_get_pending_frame_size")]
		[Version("1.4")]
		public static extern nuint GetPendingFrameSize(IntPtr decoder);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_get_processed_subframe_index")]
		[Version("1.20")]
		public static extern uint GetProcessedSubframeIndex(IntPtr decoder, VideoCodecFrameHandle frame);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_get_qos_proportion")]
		[Version("1.0.3")]
		public static extern double GetQosProportion(IntPtr decoder);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_get_subframe_mode")]
		[Version("1.20")]
		public static extern bool GetSubframeMode(IntPtr decoder);

		/// <summary>
		/// HaveFrame closes the frame gathered with AddToFrame and hands it to the decoder for
		/// decoding.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_have_frame")]
		public static extern Gst.FlowReturn HaveFrame(IntPtr decoder);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_have_last_subframe")]
		[Version("1.20")]
		public static extern Gst.FlowReturn HaveLastSubframe(IntPtr decoder, VideoCodecFrameHandle frame);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_merge_tags")]
		public static extern void MergeTags(IntPtr decoder, Gst.Internal.TagListHandle tags, Gst.TagMergeMode mode);

		/// <summary>
		/// Negotiate sets downstream caps from the current output state; false means negotiation
		/// failed.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_negotiate")]
		public static extern bool Negotiate(IntPtr decoder);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_proxy_getcaps")]
		[Version("1.6")]
		public static extern Gst.Internal.CapsOwnedHandle ProxyGetcaps(IntPtr decoder, Gst.Internal.CapsHandle caps, Gst.Internal.CapsHandle filter);

		/// <summary>
		/// ReleaseFrame removes frame from the pending list without producing output, like
		/// DropFrame.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_release_frame")]
		[Version("1.2.2")]
		public static extern void ReleaseFrame(IntPtr dec, VideoCodecFrameHandle frame);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_request_sync_point")]
		[Version("1.20")]
		public static extern void RequestSyncPoint(IntPtr dec, VideoCodecFrameHandle frame, VideoDecoderRequestSyncPointFlags flags);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_set_estimate_rate")]
		public static extern void SetEstimateRate(IntPtr dec, bool enabled);

		/// <summary>
		/// Same as SetOutputState, with the interlace mode also given.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_set_interlaced_output_state")]
		[Version("1.16")]
		public static extern VideoCodecStateOwnedHandle SetInterlacedOutputState(IntPtr decoder, VideoFormat fmt, VideoInterlaceMode interlaceMode, uint width, uint height, VideoCodecStateHandle reference);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_set_latency")]
		public static extern void SetLatency(IntPtr decoder, Gst.ClockTime minLatency, Gst.ClockTime maxLatency);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_set_max_errors")]
		public static extern void SetMaxErrors(IntPtr dec, int num);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_set_needs_format")]
		[Version("1.4")]
		public static extern void SetNeedsFormat(IntPtr dec, bool enabled);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_set_needs_sync_point")]
		[Version("1.20")]
		public static extern void SetNeedsSyncPoint(IntPtr dec, bool enabled);

		/// <summary>
		/// SetOutputState builds a new output state from format and size, taking other fields from
		/// reference. VideoCodecStateUnownedHandle.NullHandle holds a zero pointer, so passing it
		/// sends no reference. The returned state carries a reference owned by the caller.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_set_output_state")]
		public static extern VideoCodecStateOwnedHandle SetOutputState(IntPtr decoder, VideoFormat fmt, uint width, uint height, VideoCodecStateHandle reference);

		/// <summary>
		/// With packetized false, input is treated as a stream and frames are built with AddToFrame
		/// and HaveFrame.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_set_packetized")]
		public static extern void SetPacketized(IntPtr decoder, bool packetized);

		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_set_subframe_mode")]
		[Version("1.20")]
		public static extern void SetSubframeMode(IntPtr decoder, bool subframeMode);

		/// <summary>
		/// SetUseDefaultPadAcceptcaps chooses whether the sink pad's default accept-caps handling
		/// is used.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_decoder_set_use_default_pad_acceptcaps")]
		[Version("1.6")]
		public static extern void SetUseDefaultPadAcceptcaps(IntPtr decoder, bool use);
	}
}
