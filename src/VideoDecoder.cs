/*
 * Exposes the native video decoder base class to C#: each method passes this element's raw native
 * pointer, taken with Handle.DangerousGetHandle(), to the matching function in
 * GstVideo.Internal.VideoDecoder and returns its result, sometimes wrapped. Parsing subclasses
 * feed input with AddToFrame and hand each finished frame on with HaveFrame. Decoded frames leave
 * through FinishFrame, DropFrame, ReleaseFrame or their subframe forms, and FinishFrame expects
 * the frame to already hold a decoded buffer, for example one from AllocateOutputFrame. The output
 * format is set with SetOutputState or SetInterlacedOutputState and written to downstream pads by
 * the next Negotiate. Native handles that come back invalid become null, and null optional
 * arguments go down as null handles.
 */
using GLib;
using Gst;
using GObject;
using Gst.Internal;
using System;
using System.Runtime.InteropServices;
using static GLib.AbiStructExtension;
using static Gst.AbiStructExtension;

#nullable enable

namespace GstVideo {
	/// <summary>Base class for video decoders</summary>
	[GObject.HandleAttribute<GstVideo.Internal.VideoDecoderHandle>]
	public class VideoDecoder : Gst.Element, GObject.GTypeProvider, GObject.InstanceFactory {
		/// <summary>
		/// Wraps an existing native decoder handle; every method below acts on the native object
		/// behind this handle.
		/// </summary>
		public VideoDecoder(GstVideo.Internal.VideoDecoderHandle handle) : base (handle) {}
		/// <summary>
		/// Creates a new native instance from the construct arguments through
		/// VideoDecoderHandle.For&lt;VideoDecoder&gt;, then wraps it with the handle constructor.
		/// </summary>
		public VideoDecoder(params GObject.ConstructArgument[] constructArguments) : this(GstVideo.Internal.VideoDecoderHandle.For<VideoDecoder>(constructArguments)) {}
		/// <summary>
		/// Hides Gst.Element.GetGType so callers get the decoder's own registered GObject type,
		/// read from the native side.
		/// </summary>
		public static new GObject.Type GetGType() {
			return (GObject.Type) GstVideo.Internal.VideoDecoder.GetGType();
		}
		/// <summary>
		/// Lets the binding build a managed wrapper for a native pointer it receives; ownsHandle is
		/// passed through unchanged to the new handle.
		/// </summary>
		static object InstanceFactory.Create(IntPtr handle, bool ownsHandle) {
			return VideoDecoder.CreateIntern(handle, ownsHandle);
		}
		/// <summary>
		/// Always builds a new wrapper object, even if another wrapper for the same pointer already
		/// exists.
		/// </summary>
		private static VideoDecoder CreateIntern(IntPtr handle, bool ownsHandle) {
			return new VideoDecoder(new GstVideo.Internal.VideoDecoderHandle(handle, ownsHandle));
		}
		/// <summary>
		/// Removes the next @n_bytes of input data and adds them to the frame
		/// currently being parsed.
		/// </summary>
		public void AddToFrame(int nBytes) {
			// Bytes moved here stay with the frame being parsed until HaveFrame gathers them and
			// passes the frame on, so for one frame all AddToFrame calls come before its
			// HaveFrame.
			GstVideo.Internal.VideoDecoder.AddToFrame(this.Handle.DangerousGetHandle(), nBytes);
		}
		/// <summary>Helper function that allocates a buffer to hold a video frame for decoder's current #GstVideoCodecState.</summary>
		public Gst.Buffer? AllocateOutputBuffer() {
			var outGst = GstVideo.Internal.VideoDecoder.AllocateOutputBuffer(this.Handle.DangerousGetHandle());
			// An invalid native handle is returned as null rather than as a wrapper, so callers
			// must check the result before use.
			return !outGst.IsInvalid ? new Gst.Buffer(outGst) : null;
		}
		/// <summary>Helper function that allocates a buffer to hold a video frame for decoder's current #GstVideoCodecState.</summary>
		public Gst.FlowReturn AllocateOutputFrame(GstVideo.VideoCodecFrame frame) {
			// Passes frame.Handle itself, not the unowned copy the finishing methods use; the
			// FlowReturn of the native allocation is returned unchanged.
			return GstVideo.Internal.VideoDecoder.AllocateOutputFrame(this.Handle.DangerousGetHandle(), frame.Handle);
		}
		///<param name="params">a #GstBufferPoolAcquireParams</params>
		/// <summary>Same as gst_video_decoder_allocate_output_frame except it allows passing
		/// #GstBufferPoolAcquireParams to the sub call gst_buffer_pool_acquire_buffer.</summary>
		[Version("1.12")]
		public Gst.FlowReturn AllocateOutputFrameWithParams(GstVideo.VideoCodecFrame frame, Gst.BufferPoolAcquireParams @params) {
			// Unlike the nullable arguments of MergeTags or ProxyGetcaps, params has no
			// null-handle fallback: its Handle is read directly, so a null argument throws
			// NullReferenceException before the native call.
			return GstVideo.Internal.VideoDecoder.AllocateOutputFrameWithParams(this.Handle.DangerousGetHandle(), frame.Handle, @params.Handle);
		}
		/// <summary>
		/// Similar to gst_video_decoder_finish_frame(), but drops @frame in any
		/// case and posts a QoS message with the frame's details on the bus.
		/// In any case, the frame is considered finished and released.
		/// </summary>
		public Gst.FlowReturn DropFrame(GstVideo.VideoCodecFrame frame) {
			// DropFrame, DropSubframe, FinishFrame, FinishSubframe and ReleaseFrame all pass
			// frame.Handle.UnownedCopy() instead of frame.Handle; per the summary the frame counts
			// as finished and released afterwards, so the wrapper should not be used for it again.
			return GstVideo.Internal.VideoDecoder.DropFrame(this.Handle.DangerousGetHandle(), frame.Handle.UnownedCopy());
		}
		/// <summary>
		/// This function is similar to gst_video_decoder_drop_frame() but simply
		/// drops the #GstVideoCodecFrame without playing it.
		/// </summary>
		[Version("1.20")]
		public Gst.FlowReturn DropSubframe(GstVideo.VideoCodecFrame frame) {
			// Passes the frame the same way as DropFrame; the FlowReturn comes straight from the
			// native call.
			return GstVideo.Internal.VideoDecoder.DropSubframe(this.Handle.DangerousGetHandle(), frame.Handle.UnownedCopy());
		}
		/// <summary>
		/// @frame should have a valid decoded data buffer, whose metadata fields
		/// are then appropriately set according to frame data and pushed downstream.
		/// If a subclass returns `GST_FLOW_OK` from finish_frame(), it MUST NOT
		/// unref the frame otherwise it will have a use after free as the baseclass
		/// might still use the frame. If the subclass returns any other value than
		/// `GST_FLOW_OK`, it MUST unref the frame.
		/// </summary>
		public Gst.FlowReturn FinishFrame(GstVideo.VideoCodecFrame frame) {
			// The returned value decides who releases the frame, as the summary states: after
			// FlowReturn.Ok the base class may still use it, so the caller must leave it alone;
			// after any other value the caller must release it.
			return GstVideo.Internal.VideoDecoder.FinishFrame(this.Handle.DangerousGetHandle(), frame.Handle.UnownedCopy());
		}
		/// <summary>
		/// Indicates that a subframe of @frame has been decoded by the subclass.
		/// </summary>
		[Version("1.20")]
		public Gst.FlowReturn FinishSubframe(GstVideo.VideoCodecFrame frame) {
			// Passes the frame as an unowned copy, like FinishFrame; HaveLastSubframe, in
			// contrast, passes frame.Handle directly.
			return GstVideo.Internal.VideoDecoder.FinishSubframe(this.Handle.DangerousGetHandle(), frame.Handle.UnownedCopy());
		}
		/// <summary>
		/// Returns the #GstBufferPool used by the decoder.
		/// </summary>
		public Gst.BufferPool GetBufferPool() {
			// Builds the result through InstanceWrapper.WrapNullableHandle<Gst.BufferPool> with
			// true as its flag argument, rather than constructing a wrapper directly as the other
			// getters do.
			return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gst.BufferPool>(GstVideo.Internal.VideoDecoder.GetBufferPool(this.Handle.DangerousGetHandle()), true);
		}
		/// <summary>
		/// Returns the currently configured rate estimation setting.
		/// </summary>
		public int GetEstimateRate() {
			return GstVideo.Internal.VideoDecoder.GetEstimateRate(this.Handle.DangerousGetHandle());
		}
		/// <summary>
		/// Looks up a pending frame by its frame number; an invalid native handle becomes null.
		/// </summary>
		public GstVideo.VideoCodecFrame? GetFrame(int frameNumber) {
			var outGst = GstVideo.Internal.VideoDecoder.GetFrame(this.Handle.DangerousGetHandle(), frameNumber);
			return !outGst.IsInvalid ? new GstVideo.VideoCodecFrame(outGst) : null;
		}
		public GLib.List GetFrames() {
			var outGst = GstVideo.Internal.VideoDecoder.GetFrames(this.Handle.DangerousGetHandle());
			// The native list handle is always wrapped, so unlike GetFrame and GetOldestFrame this
			// method never returns null.
			return new GLib.List(outGst);
		}
		/// <summary>
		/// Get the index of the input subframe corresponding to the input #GstVideoCodecFrame.
		/// </summary>
		[Version("1.20")]
		public uint GetInputSubframeIndex(GstVideo.VideoCodecFrame frame) {
			return GstVideo.Internal.VideoDecoder.GetInputSubframeIndex(this.Handle.DangerousGetHandle(), frame.Handle);
		}
		/// <summary>Return the latency values that have been configured on the decoder.</summary>
		public void GetLatency(out Gst.ClockTime minLatency, out Gst.ClockTime maxLatency) {
			// Both values come back through out parameters filled by the native call and report
			// what was configured, for example through SetLatency.
			GstVideo.Internal.VideoDecoder.GetLatency(this.Handle.DangerousGetHandle(), out minLatency, out maxLatency);
		}
		/// <summary>
		/// Determines the maximum possible decoding time for @frame that will
		/// still allow it to arrive in time.
		/// </summary>
		public Gst.ClockTimeDiff GetMaxDecodeTime(GstVideo.VideoCodecFrame frame) {
			// The native value is cast to Gst.ClockTimeDiff, a signed difference, so a frame that
			// can no longer arrive in time can be expressed as a value below zero.
			return (Gst.ClockTimeDiff) GstVideo.Internal.VideoDecoder.GetMaxDecodeTime(this.Handle.DangerousGetHandle(), frame.Handle);
		}
		public int GetMaxErrors() {
			// Reads the same native value as the MaxErrors property, which also calls this native
			// getter directly.
			return GstVideo.Internal.VideoDecoder.GetMaxErrors(this.Handle.DangerousGetHandle());
		}
		/// <summary>
		/// Queries the decoder to determine if it needs GstCaps from upstream
		/// in order to operate correctly.
		/// </summary>
		[Version("1.4")]
		public bool GetNeedsFormat() {
			// Reports the setting written by SetNeedsFormat.
			return GstVideo.Internal.VideoDecoder.GetNeedsFormat(this.Handle.DangerousGetHandle());
		}
		[Version("1.20")]
		public bool GetNeedsSyncPoint() {
			// Reports the setting written by SetNeedsSyncPoint.
			return GstVideo.Internal.VideoDecoder.GetNeedsSyncPoint(this.Handle.DangerousGetHandle());
		}
		public GstVideo.VideoCodecFrame? GetOldestFrame() {
			var outGst = GstVideo.Internal.VideoDecoder.GetOldestFrame(this.Handle.DangerousGetHandle());
			// An invalid native handle becomes null, so an empty set of pending frames must be
			// handled by the caller.
			return !outGst.IsInvalid ? new GstVideo.VideoCodecFrame(outGst) : null;
		}
		/// <summary>Get the #GstVideoCodecState currently describing the output stream.</summary>
		public GstVideo.VideoCodecState? GetOutputState() {
			// Reports the state last created by SetOutputState or SetInterlacedOutputState; an
			// invalid native handle becomes null.
			var outGst = GstVideo.Internal.VideoDecoder.GetOutputState(this.Handle.DangerousGetHandle());
			return !outGst.IsInvalid ? new GstVideo.VideoCodecState(outGst) : null;
		}
		/// <summary>
		/// Queries a #GstVideoDecoder to know if the subclass expects or gives
		/// packetized input.
		/// </summary>
		public bool GetPacketized() {
			// Reports the value written by SetPacketized, which decides whether the parse step is
			// called for input.
			return GstVideo.Internal.VideoDecoder.GetPacketized(this.Handle.DangerousGetHandle());
		}
		/// <summary>
		/// Calculates the total amount of bytes in all the pending
		/// #GstVideoCodecFrame-s that the decoder owns.
		/// 
		/// @since 1.4
		/// </summary>
		[Version("1.4")]
		public nuint GetPendingFrameSize() {
			// The total is a native size, so it is returned as nuint rather than int.
			return GstVideo.Internal.VideoDecoder.GetPendingFrameSize(this.Handle.DangerousGetHandle());
		}
		/// <summary>
		/// Get the index of the output subframe corresponding to the input #GstVideoCodecFrame.
		/// </summary>
		[Version("1.20")]
		public uint GetProcessedSubframeIndex(GstVideo.VideoCodecFrame frame) {
			return GstVideo.Internal.VideoDecoder.GetProcessedSubframeIndex(this.Handle.DangerousGetHandle(), frame.Handle);
		}
		///<returns>a double value of the current proportion calculated by QoS</returns>
		/// <summary>Returns the current QoS proportion.</summary>
		[Version("1.0.3")]
		public double GetQosProportion() {
			// The proportion is a double computed from QoS data; it is returned without scaling or
			// rounding.
			return GstVideo.Internal.VideoDecoder.GetQosProportion(this.Handle.DangerousGetHandle());
		}
		[Version("1.20")]
		public bool GetSubframeMode() {
			// Reports the value written by SetSubframeMode.
			return GstVideo.Internal.VideoDecoder.GetSubframeMode(this.Handle.DangerousGetHandle());
		}
		/// <summary>
		/// Gathers all data collected for the currently parsed frame together with
		/// its metadata and passes it on for further processing.
		/// </summary>
		public Gst.FlowReturn HaveFrame() {
			// Closes the frame built up by AddToFrame; the returned FlowReturn is the outcome of
			// passing that frame on.
			return GstVideo.Internal.VideoDecoder.HaveFrame(this.Handle.DangerousGetHandle());
		}
		/// <summary>
		/// Indicates that the last subframe of @frame has been processed by the decoder.
		/// </summary>
		[Version("1.20")]
		public Gst.FlowReturn HaveLastSubframe(GstVideo.VideoCodecFrame frame) {
			// Passes frame.Handle directly, unlike FinishSubframe, which passes an unowned copy.
			return GstVideo.Internal.VideoDecoder.HaveLastSubframe(this.Handle.DangerousGetHandle(), frame.Handle);
		}
		/// <summary>
		/// Sets the decoder tags and how they should be merged with any upstream
		/// stream tags.
		/// </summary>
		public void MergeTags(Gst.TagList? tags, Gst.TagMergeMode mode) {
			// A null tag list is sent as TagListUnownedHandle.NullHandle, so
			// the native call receives a null pointer instead of the C# code throwing.
			GstVideo.Internal.VideoDecoder.MergeTags(this.Handle.DangerousGetHandle(), (tags == null ? Gst.Internal.TagListUnownedHandle.NullHandle : tags.Handle), mode);
		}
		/// <summary>
		/// Negotiate with downstream elements to currently configured #GstVideoCodecState.
		/// Unmark GST_PAD_FLAG_NEED_RECONFIGURE in any case. But mark it again if
		/// negotiate fails.
		/// </summary>
		public bool Negotiate() {
			// Sends the state set by SetOutputState or SetInterlacedOutputState downstream; a
			// false result means negotiation failed and, per the summary, the reconfigure flag is
			// set again.
			return GstVideo.Internal.VideoDecoder.Negotiate(this.Handle.DangerousGetHandle());
		}
		/// <summary>
		/// Calls gst_pad_proxy_getcaps() with downstream and decoder sinkpad to
		/// calculate list of possible caps for output pad.
		/// </summary>
		[Version("1.6")]
		public Gst.Caps ProxyGetcaps(Gst.Caps? caps, Gst.Caps? filter) {
			// caps and filter each become a null handle on their own when null; the native result
			// is always wrapped in a new Gst.Caps, so this method never returns null.
			return new Gst.Caps(GstVideo.Internal.VideoDecoder.ProxyGetcaps(this.Handle.DangerousGetHandle(), (caps == null ? Gst.Internal.CapsUnownedHandle.NullHandle : caps.Handle), (filter == null ? Gst.Internal.CapsUnownedHandle.NullHandle : filter.Handle)));
		}
		/// <summary>
		/// Similar to gst_video_decoder_drop_frame(), but simply releases @frame
		/// without any processing other than removing it from list of pending frames,
		/// after which it is considered finished and released.
		/// </summary>
		[Version("1.2.2")]
		public void ReleaseFrame(GstVideo.VideoCodecFrame frame) {
			// Passes the frame as an unowned copy like the other finishing methods; it returns
			// nothing, so there is no flow value to check.
			GstVideo.Internal.VideoDecoder.ReleaseFrame(this.Handle.DangerousGetHandle(), frame.Handle.UnownedCopy());
		}
		/// <summary>
		/// Allows a #GstVideoDecoder to request a new sync point via upstream events.
		/// </summary>
		[Version("1.20")]
		public void RequestSyncPoint(GstVideo.VideoCodecFrame frame, GstVideo.VideoDecoderRequestSyncPointFlags flags) {
			// Passes frame.Handle directly together with the flags that shape the upstream
			// request.
			GstVideo.Internal.VideoDecoder.RequestSyncPoint(this.Handle.DangerousGetHandle(), frame.Handle, flags);
		}
		/// <summary>
		/// Allows the base class to perform estimated byte to time conversion.
		/// </summary>
		public void SetEstimateRate(bool enabled) {
			// The bool written here is read back by GetEstimateRate as an int.
			GstVideo.Internal.VideoDecoder.SetEstimateRate(this.Handle.DangerousGetHandle(), enabled);
		}
		///<returns>the newly configured output state.</returns>
		/// <summary>
		/// Same as gst_video_decoder_set_output_state() but also allows you to also set
		/// the interlacing mode.
		/// </summary>
		[Version("1.16.")]
		public GstVideo.VideoCodecState? SetInterlacedOutputState(GstVideo.VideoFormat fmt, GstVideo.VideoInterlaceMode interlaceMode, uint width, uint height, GstVideo.VideoCodecState? reference) {
			// Works as SetOutputState with an interlacing mode added; a null reference is sent as
			// a null handle, and an invalid returned handle becomes null.
			var outGst = GstVideo.Internal.VideoDecoder.SetInterlacedOutputState(this.Handle.DangerousGetHandle(), fmt, interlaceMode, width, height, (reference == null ? GstVideo.Internal.VideoCodecStateUnownedHandle.NullHandle : reference.Handle));
			return !outGst.IsInvalid ? new GstVideo.VideoCodecState(outGst) : null;
		}
		///<param name="minLatency">minimum latency</params>
		///<param name="maxLatency">maximum latency</params>
		/// <summary>Lets #GstVideoDecoder sub-classes tell the baseclass what the decoder latency is.</summary>
		public void SetLatency(Gst.ClockTime minLatency, Gst.ClockTime maxLatency) {
			// These are the values GetLatency later reports through its out parameters.
			GstVideo.Internal.VideoDecoder.SetLatency(this.Handle.DangerousGetHandle(), minLatency, maxLatency);
		}
		///<param name="num">max tolerated errors</params>
		/// <summary>Sets numbers of tolerated decoder errors, where a tolerated one is then only warned about, but more than tolerated will lead to fatal error.</summary>
		public void SetMaxErrors(int num) {
			// Calls the same native setter as the MaxErrors property; per the summary, errors up
			// to num are only warned about and one more makes decoding fail.
			GstVideo.Internal.VideoDecoder.SetMaxErrors(this.Handle.DangerousGetHandle(), num);
		}
		///<param name="enabled">new state</params>
		/// <summary>
		/// Configures decoder format needs.  If enabled, subclass needs
		/// to be negotiated with format caps before it can process any
		/// data.  It will then never be handed any data before it has
		/// been configured.
		/// Otherwise, it might be handed data without having been
		/// configured and is then expected being able to do so either
		/// by default
		/// or based on the input data.
		/// 
		/// @since 1.4
		/// </summary>
		[Version("1.4")]
		public void SetNeedsFormat(bool enabled) {
			// When enabled, the subclass is never handed data before format caps are negotiated;
			// GetNeedsFormat reads the value back.
			GstVideo.Internal.VideoDecoder.SetNeedsFormat(this.Handle.DangerousGetHandle(), enabled);
		}
		[Version("1.20")]
		public void SetNeedsSyncPoint(bool enabled) {
			// GetNeedsSyncPoint reads this value back.
			GstVideo.Internal.VideoDecoder.SetNeedsSyncPoint(this.Handle.DangerousGetHandle(), enabled);
		}
		///<param name="fmt">a #GstVideoFormat</params>
		///<param name="width">The width in pixels</params>
		///<param name="height">The height in pixels</params>
		///<param name="reference">An optional reference #GstVideoCodecState</params>
		///<returns>the newly configured output state.</returns>
		/// <summary>
		/// Creates a new #GstVideoCodecState with the specified parameters, and sets it
		/// as the decoder output state, to be written on downstream pads during the next
		/// #gst_video_decoder_negotiate.
		/// 
		/// Unref the #GstVideoCodecState when it is no longer needed.
		/// </summary>
		public GstVideo.VideoCodecState? SetOutputState(GstVideo.VideoFormat fmt, uint width, uint height, GstVideo.VideoCodecState? reference) {
			// For example, SetOutputState(fmt, 1920, 1080, null) creates a new state of that size
			// with no reference state, and it reaches downstream pads only when Negotiate runs
			// next; an invalid returned handle becomes null.
			var outGst = GstVideo.Internal.VideoDecoder.SetOutputState(this.Handle.DangerousGetHandle(), fmt, width, height, (reference == null ? GstVideo.Internal.VideoCodecStateUnownedHandle.NullHandle : reference.Handle));
			return !outGst.IsInvalid ? new GstVideo.VideoCodecState(outGst) : null;
		}
		///<param name="packetized">whether the input data should be considered as packetized.</params>
		/// <summary>
		/// Allows baseclass to consider input data as packetized or not. If the
		/// input is packetized, then the @parse method will not be called.
		/// </summary>
		public void SetPacketized(bool packetized) {
			// With true the parse step is skipped for input; GetPacketized reads the value back.
			GstVideo.Internal.VideoDecoder.SetPacketized(this.Handle.DangerousGetHandle(), packetized);
		}
		[Version("1.20")]
		public void SetSubframeMode(bool subframeMode) {
			// GetSubframeMode reads this value back; the subframe methods above work on frames
			// split into subframes.
			GstVideo.Internal.VideoDecoder.SetSubframeMode(this.Handle.DangerousGetHandle(), subframeMode);
		}
		///<param name="use">if the default pad accept-caps query handling should be used</params>
		/// <summary>
		/// Lets #GstVideoDecoder sub-classes decide if they want the sink pad
		/// to use the default pad query handler to reply to accept-caps queries.
		/// 
		/// By setting this to true it is possible to further customize the default
		/// handler with %GST_PAD_SET_ACCEPT_INTERSECT and
		/// %GST_PAD_SET_ACCEPT_TEMPLATE
		/// </summary>
		[Version("1.6")]
		public void SetUseDefaultPadAcceptcaps(bool use) {
			// With true the sink pad answers accept-caps queries with the default pad handler.
			GstVideo.Internal.VideoDecoder.SetUseDefaultPadAcceptcaps(this.Handle.DangerousGetHandle(), use);
		}
		///<summary>The <see cref="GstVideo.VideoDecoderRequestSyncPointFlags"/> flags used when sync points are requested automatically.</summary>
		public unsafe GstVideo.VideoDecoderRequestSyncPointFlags AutomaticRequestSyncPointFlags { get => AutomaticRequestSyncPointFlagsPropertyDefinition.Get(this); set => AutomaticRequestSyncPointFlagsPropertyDefinition.Set(this, value); }
		///<summary>Configure whether to request/listen for new sync points automatically on late video frames and after a #GST_EVENT_FLUSH_STOP. The #GstVideoDecoderRequestSyncPointFlags are configured with #GstVideoDecoder:automatic-request-sync-point-flags.</summary>
		public unsafe bool AutomaticRequestSyncPoints { get => AutomaticRequestSyncPointsPropertyDefinition.Get(this); set => AutomaticRequestSyncPointsPropertyDefinition.Set(this, value); }
		///<summary>Instructs decoder to discard corrupted frames.</summary>
		public unsafe bool DiscardCorruptedFrames { get => DiscardCorruptedFramesPropertyDefinition.Get(this); set => DiscardCorruptedFramesPropertyDefinition.Set(this, value); }
		///<summary>Maximum number of tolerated consecutive decode errors. See #gst_video_decoder_set_max_errors for more details.</summary>
		public unsafe int MaxErrors { get => GstVideo.Internal.VideoDecoder.GetMaxErrors(this.Handle.DangerousGetHandle()); set => GstVideo.Internal.VideoDecoder.SetMaxErrors(this.Handle.DangerousGetHandle(), value); }
		///<summary>Minimal interval between force key unit events sent upstream by the decoder in nanoseconds. Please see documentation of GST_EVENT_FORCE_KEY_UNIT for more details about the force key unit event.</summary>
		public unsafe ulong MinForceKeyUnitInterval { get => MinForceKeyUnitIntervalPropertyDefinition.Get(this); set => MinForceKeyUnitIntervalPropertyDefinition.Set(this, value); }
		///<summary>Whether the decoder should make use of any Quality-of-Service information provided downstream (such as video sink)</summary>
		public unsafe bool Qos { get => QosPropertyDefinition.Get(this); set => QosPropertyDefinition.Set(this, value); }
		/// <summary>
		/// Binds the native "automatic-request-sync-point-flags" property to the
		/// AutomaticRequestSyncPointFlags property, whose getter and setter go through this
		/// definition.
		/// </summary>
		public readonly static GObject.Property<GstVideo.VideoDecoderRequestSyncPointFlags, GstVideo.VideoDecoder> AutomaticRequestSyncPointFlagsPropertyDefinition = new (
			"automatic-request-sync-point-flags",
			nameof (AutomaticRequestSyncPointFlags)
		);
		/// <summary>
		/// Binds the native "automatic-request-sync-points" property to AutomaticRequestSyncPoints.
		/// </summary>
		public readonly static GObject.Property<bool, GstVideo.VideoDecoder> AutomaticRequestSyncPointsPropertyDefinition = new (
			"automatic-request-sync-points",
			nameof (AutomaticRequestSyncPoints)
		);
		/// <summary>
		/// Binds the native "discard-corrupted-frames" property to DiscardCorruptedFrames.
		/// </summary>
		public readonly static GObject.Property<bool, GstVideo.VideoDecoder> DiscardCorruptedFramesPropertyDefinition = new (
			"discard-corrupted-frames",
			nameof (DiscardCorruptedFrames)
		);
		public readonly static GObject.Property<int, GstVideo.VideoDecoder> MaxErrorsPropertyDefinition = new (
			"max-errors",
			nameof (MaxErrors)
		);
		/// <summary>
		/// Binds the native "min-force-key-unit-interval" property, an interval in nanoseconds, to
		/// MinForceKeyUnitInterval; as a ulong it cannot hold a negative interval.
		/// </summary>
		public readonly static GObject.Property<ulong, GstVideo.VideoDecoder> MinForceKeyUnitIntervalPropertyDefinition = new (
			"min-force-key-unit-interval",
			nameof (MinForceKeyUnitInterval)
		);
		/// <summary>
		/// Binds the native "qos" property to Qos.
		/// </summary>
		public readonly static GObject.Property<bool, GstVideo.VideoDecoder> QosPropertyDefinition = new (
			"qos",
			nameof (Qos)
		);
	}
}
