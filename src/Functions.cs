/*
 * Wraps the native video helper functions so managed callers can attach and look up video metadata
 * on buffers, build and parse navigation events, messages and queries, and convert between video
 * formats, colour descriptions and strings. Every method forwards its arguments to the matching
 * GstVideo.Internal.Functions call and turns the native result back into a managed type. Handle
 * results are wrapped in their managed classes, some only after a validity check that maps an
 * invalid handle to null, and native strings are converted to C# strings. Managed strings become
 * UTF-8 handles that are disposed as soon as the call returns. Out-parameters of struct-like types
 * are first allocated as native storage, exposed through their managed wrapper, and then filled by
 * the native call.
 */
namespace GstVideo {

	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Holds no fields or shared state, so each call depends only on the arguments and the native
	/// objects behind their handles.
	/// </summary>
	public static class Functions {
		/// <summary>
		/// The API type identifies ancillary metadata as a kind; the native type is returned
		/// unchanged and pairs with AncillaryMetaGetInfo below.
		/// </summary>
		public static GObject.Type AncillaryMetaApiGetType ()
		{
			return GstVideo.Internal.Functions.AncillaryMetaApiGetType();
		}

		public static Gst.MetaInfo AncillaryMetaGetInfo ()
		{
			var result = GstVideo.Internal.Functions.AncillaryMetaGetInfo();
			// The registration info is wrapped from result.Copy() rather than from the raw result,
			// the same pattern every GetInfo method in this class uses.
			return new Gst.MetaInfo(result.Copy());
		}

		[Version("1.24")]
		public static GstVideo.AncillaryMeta BufferAddAncillaryMeta (Gst.Buffer buffer)
		{
			// Attaches a new ancillary meta to the buffer behind buffer.Handle; unlike the time
			// code variants, the result is not checked for validity before it is wrapped.
			var result = GstVideo.Internal.Functions.BufferAddAncillaryMeta(buffer.Handle);
			return new GstVideo.AncillaryMeta(result.Copy());
		}

		[Version("1.18")]
		public static GstVideo.VideoAFDMeta BufferAddVideoAfdMeta (Gst.Buffer buffer, byte field, GstVideo.VideoAFDSpec spec, GstVideo.VideoAFDValue afd)
		{
			// The field, spec and AFD value go to the native call unchanged; the returned meta is
			// wrapped from its Copy().
			var result = GstVideo.Internal.Functions.BufferAddVideoAfdMeta(buffer.Handle, field, spec, afd);
			return new GstVideo.VideoAFDMeta(result.Copy());
		}

		[Version("1.8")]
		public static GstVideo.VideoAffineTransformationMeta BufferAddVideoAffineTransformationMeta (Gst.Buffer buffer)
		{
			// Adds an affine transformation meta with no parameters; the caller sets the transform
			// on the returned meta afterwards.
			var result = GstVideo.Internal.Functions.BufferAddVideoAffineTransformationMeta(buffer.Handle);
			return new GstVideo.VideoAffineTransformationMeta(result.Copy());
		}

		[Version("1.18")]
		public static GstVideo.VideoBarMeta BufferAddVideoBarMeta (Gst.Buffer buffer, byte field, bool isLetterbox, uint barData1, uint barData2)
		{
			// isLetterbox decides whether barData1 and barData2 describe top and bottom bars or
			// left and right ones; both are passed through unconverted.
			var result = GstVideo.Internal.Functions.BufferAddVideoBarMeta(buffer.Handle, field, isLetterbox, barData1, barData2);
			return new GstVideo.VideoBarMeta(result.Copy());
		}

		[Version("1.16")]
		public static GstVideo.VideoCaptionMeta BufferAddVideoCaptionMeta (Gst.Buffer buffer, GstVideo.VideoCaptionType captionType, Span<byte> data)
		{
			// The span is passed as a reference to its first byte plus its length cast to nuint,
			// so the native side reads exactly data.Length bytes starting at that reference.
			var result = GstVideo.Internal.Functions.BufferAddVideoCaptionMeta(buffer.Handle, captionType, ref MemoryMarshal.GetReference(data), (nuint) data.Length);
			return new GstVideo.VideoCaptionMeta(result.Copy());
		}

		[Version("1.20")]
		public static GstVideo.VideoCodecAlphaMeta BufferAddVideoCodecAlphaMeta (Gst.Buffer buffer, Gst.Buffer alphaBuffer)
		{
			// UnownedCopy is called on the alpha buffer's handle before it is handed to the native
			// call; the main buffer is passed as is.
			var result = GstVideo.Internal.Functions.BufferAddVideoCodecAlphaMeta(buffer.Handle, alphaBuffer.Handle.UnownedCopy());
			return new GstVideo.VideoCodecAlphaMeta(result.Copy());
		}

		public static GstVideo.VideoMeta BufferAddVideoMeta (Gst.Buffer buffer, GstVideo.VideoFrameFlags flags, GstVideo.VideoFormat format, uint width, uint height)
		{
			// Flags, format, width and height are forwarded as given; the meta is wrapped from
			// result.Copy() with no validity check.
			var result = GstVideo.Internal.Functions.BufferAddVideoMeta(buffer.Handle, flags, format, width, height);
			return new GstVideo.VideoMeta(result.Copy());
		}

		public static GstVideo.VideoOverlayCompositionMeta BufferAddVideoOverlayCompositionMeta (Gst.Buffer buf, GstVideo.VideoOverlayComposition? comp)
		{
			// A null composition becomes the unowned null handle, so passing null attaches a meta
			// without a composition instead of throwing on comp.Handle.
			var result = GstVideo.Internal.Functions.BufferAddVideoOverlayCompositionMeta(buf.Handle, (comp is null) ? GstVideo.Internal.VideoOverlayCompositionUnownedHandle.NullHandle : comp.Handle);
			return new GstVideo.VideoOverlayCompositionMeta(result.Copy());
		}

		public static GstVideo.VideoRegionOfInterestMeta BufferAddVideoRegionOfInterestMeta (Gst.Buffer buffer, string roiType, uint x, uint y, uint w, uint h)
		{
			// The UTF-8 handle is declared with using, so it is disposed at method exit, after
			// both the native call and the wrapping of the result have finished.
			using var roiType_native = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(roiType);
			var result = GstVideo.Internal.Functions.BufferAddVideoRegionOfInterestMeta(buffer.Handle, roiType_native, x, y, w, h);
			return new GstVideo.VideoRegionOfInterestMeta(result.Copy());
		}

		public static GstVideo.VideoRegionOfInterestMeta BufferAddVideoRegionOfInterestMetaId (Gst.Buffer buffer, GLib.Quark roiType, uint x, uint y, uint w, uint h)
		{
			// Takes the region type as a Quark, which skips the string marshalling that the string
			// overload above needs.
			var result = GstVideo.Internal.Functions.BufferAddVideoRegionOfInterestMetaId(buffer.Handle, roiType, x, y, w, h);
			return new GstVideo.VideoRegionOfInterestMeta(result.Copy());
		}

		[Version("1.22")]
		public static GstVideo.VideoSEIUserDataUnregisteredMeta BufferAddVideoSeiUserDataUnregisteredMeta (Gst.Buffer buffer, ref byte uuid, ref byte data, nuint size)
		{
			// uuid is passed as a reference to its first byte with no length of its own, so the
			// native side reads its fixed-size identifier from there; size counts only the bytes
			// reachable from data.
			var result = GstVideo.Internal.Functions.BufferAddVideoSeiUserDataUnregisteredMeta(buffer.Handle, ref uuid, ref data, size);
			return new GstVideo.VideoSEIUserDataUnregisteredMeta(result.Copy());
		}

		[Version("1.10")]
		public static GstVideo.VideoTimeCodeMeta? BufferAddVideoTimeCodeMeta (Gst.Buffer buffer, GstVideo.VideoTimeCode tc)
		{
			// Passes the time code by handle; the returned meta is checked below because this call
			// may yield an invalid handle.
			var result = GstVideo.Internal.Functions.BufferAddVideoTimeCodeMeta(buffer.Handle, tc.Handle);
			// An invalid handle from the native side is mapped to null here rather than wrapped,
			// which is why the return type is nullable.
			if (!result.IsInvalid) {
				return new GstVideo.VideoTimeCodeMeta(result.Copy());
			} else
				return null;
		}

		[Version("1.10")]
		public static GstVideo.VideoTimeCodeMeta? BufferAddVideoTimeCodeMetaFull (Gst.Buffer buffer, uint fpsN, uint fpsD, GLib.DateTime latestDailyJam, GstVideo.VideoTimeCodeFlags flags, uint hours, uint minutes, uint seconds, uint frames, uint fieldCount)
		{
			// Builds the time code from its parts on the native side; latestDailyJam is passed by
			// handle and must be non-null, since .Handle is read without a null check.
			var result = GstVideo.Internal.Functions.BufferAddVideoTimeCodeMetaFull(buffer.Handle, fpsN, fpsD, latestDailyJam.Handle, flags, hours, minutes, seconds, frames, fieldCount);
			// As with the plain overload, an invalid result becomes null instead of a wrapper
			// around an invalid handle.
			if (!result.IsInvalid) {
				return new GstVideo.VideoTimeCodeMeta(result.Copy());
			} else
				return null;
		}

		public static GstVideo.VideoMeta? BufferGetVideoMeta (Gst.Buffer buffer)
		{
			// Looks up the first video meta on the buffer; a buffer without one yields an invalid
			// handle, which maps to null below.
			var result = GstVideo.Internal.Functions.BufferGetVideoMeta(buffer.Handle);
			if (!result.IsInvalid) {
				return new GstVideo.VideoMeta(result.Copy());
			} else
				return null;
		}

		public static GstVideo.VideoMeta? BufferGetVideoMetaId (Gst.Buffer buffer, int id)
		{
			// id selects one video meta among several on the same buffer; an id with no matching
			// meta gives null.
			var result = GstVideo.Internal.Functions.BufferGetVideoMetaId(buffer.Handle, id);
			if (!result.IsInvalid) {
				return new GstVideo.VideoMeta(result.Copy());
			} else
				return null;
		}

		public static GstVideo.VideoRegionOfInterestMeta? BufferGetVideoRegionOfInterestMetaId (Gst.Buffer buffer, int id)
		{
			// Same lookup by id as above, but for region-of-interest metas; a missing id returns
			// null.
			var result = GstVideo.Internal.Functions.BufferGetVideoRegionOfInterestMetaId(buffer.Handle, id);
			if (!result.IsInvalid) {
				return new GstVideo.VideoRegionOfInterestMeta(result.Copy());
			} else
				return null;
		}

		public static bool BufferPoolConfigGetVideoAlignment (Gst.Structure config, GstVideo.VideoAlignment align)
		{
			// Reads the alignment stored in the pool config into the native struct behind
			// align.Handle; the bool tells whether the config held one.
			return GstVideo.Internal.Functions.BufferPoolConfigGetVideoAlignment(config.Handle, align.Handle);
		}

		public static void BufferPoolConfigSetVideoAlignment (Gst.Structure config, GstVideo.VideoAlignment align)
		{
			// Writes align into the config structure in place; the config must later be applied to
			// its pool for the alignment to have any effect.
			GstVideo.Internal.Functions.BufferPoolConfigSetVideoAlignment(config.Handle, align.Handle);
		}

		public static bool IsVideoOverlayPrepareWindowHandleMessage (Gst.Message msg)
		{
			// Lets a bus handler recognise the message that asks for a window handle before the
			// overlay starts drawing.
			return GstVideo.Internal.Functions.IsVideoOverlayPrepareWindowHandleMessage(msg.Handle);
		}

		[Version("1.22")]
		public static bool NavigationEventGetCoordinates (Gst.Event @event, out double x, out double y)
		{
			// Both coordinates come back through out parameters; the bool reports whether the
			// event carried coordinates at all.
			return GstVideo.Internal.Functions.NavigationEventGetCoordinates(@event.Handle, out x, out y);
		}

		public static GstVideo.NavigationEventType NavigationEventGetType (Gst.Event @event)
		{
			// Returns the navigation event kind, which tells a caller which of the Parse methods
			// below fits the event.
			return GstVideo.Internal.Functions.NavigationEventGetType(@event.Handle);
		}

		[Version("1.22")]
		public static Gst.Event? NavigationEventNewCommand (GstVideo.NavigationCommand command)
		{
			// The new event is built directly from the raw result, without the Copy step the meta
			// wrappers use, and it is not checked for validity.
			var result = GstVideo.Internal.Functions.NavigationEventNewCommand(command);
			return new Gst.Event(result);
		}

		[Version("1.22")]
		public static Gst.Event? NavigationEventNewKeyPress (string key, GstVideo.NavigationModifierType state)
		{
			// The key name is marshalled to a UTF-8 handle that lives only until the method
			// returns; the native event keeps its own data.
			using var key_native = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(key);
			var result = GstVideo.Internal.Functions.NavigationEventNewKeyPress(key_native, state);
			return new Gst.Event(result);
		}

		[Version("1.22")]
		public static Gst.Event? NavigationEventNewKeyRelease (string key, GstVideo.NavigationModifierType state)
		{
			// Mirrors the key-press builder; only the native constructor differs.
			using var key_native = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(key);
			var result = GstVideo.Internal.Functions.NavigationEventNewKeyRelease(key_native, state);
			return new Gst.Event(result);
		}

		[Version("1.22")]
		public static Gst.Event? NavigationEventNewMouseButtonPress (int button, double x, double y, GstVideo.NavigationModifierType state)
		{
			// button, the position and the modifier state go to the native constructor unchanged.
			var result = GstVideo.Internal.Functions.NavigationEventNewMouseButtonPress(button, x, y, state);
			return new Gst.Event(result);
		}

		[Version("1.22")]
		public static Gst.Event? NavigationEventNewMouseButtonRelease (int button, double x, double y, GstVideo.NavigationModifierType state)
		{
			// Release counterpart of the press builder above, taking the same arguments.
			var result = GstVideo.Internal.Functions.NavigationEventNewMouseButtonRelease(button, x, y, state);
			return new Gst.Event(result);
		}

		[Version("1.26")]
		public static Gst.Event? NavigationEventNewMouseDoubleClick (int button, double x, double y, GstVideo.NavigationModifierType state)
		{
			// Builds a double-click event from the same arguments as a press or release.
			var result = GstVideo.Internal.Functions.NavigationEventNewMouseDoubleClick(button, x, y, state);
			return new Gst.Event(result);
		}

		[Version("1.22")]
		public static Gst.Event? NavigationEventNewMouseMove (double x, double y, GstVideo.NavigationModifierType state)
		{
			// Movement carries only a position and the modifier state, with no button.
			var result = GstVideo.Internal.Functions.NavigationEventNewMouseMove(x, y, state);
			return new Gst.Event(result);
		}

		[Version("1.22")]
		public static Gst.Event? NavigationEventNewMouseScroll (double x, double y, double deltaX, double deltaY, GstVideo.NavigationModifierType state)
		{
			// deltaX and deltaY hold the scroll amounts, separate from the pointer position in x
			// and y.
			var result = GstVideo.Internal.Functions.NavigationEventNewMouseScroll(x, y, deltaX, deltaY, state);
			return new Gst.Event(result);
		}

		[Version("1.22")]
		public static Gst.Event? NavigationEventNewTouchCancel (GstVideo.NavigationModifierType state)
		{
			// Cancel and frame events carry only the modifier state, with no touch point.
			var result = GstVideo.Internal.Functions.NavigationEventNewTouchCancel(state);
			return new Gst.Event(result);
		}

		[Version("1.22")]
		public static Gst.Event? NavigationEventNewTouchDown (uint identifier, double x, double y, double pressure, GstVideo.NavigationModifierType state)
		{
			// identifier ties this point to later motion and up events for the same touch;
			// pressure travels with the position.
			var result = GstVideo.Internal.Functions.NavigationEventNewTouchDown(identifier, x, y, pressure, state);
			return new Gst.Event(result);
		}

		[Version("1.22")]
		public static Gst.Event? NavigationEventNewTouchFrame (GstVideo.NavigationModifierType state)
		{
			// Groups the touch events sent before it into one frame.
			var result = GstVideo.Internal.Functions.NavigationEventNewTouchFrame(state);
			return new Gst.Event(result);
		}

		[Version("1.22")]
		public static Gst.Event? NavigationEventNewTouchMotion (uint identifier, double x, double y, double pressure, GstVideo.NavigationModifierType state)
		{
			// Same arguments as touch down; the identifier must match the one used when the touch
			// began.
			var result = GstVideo.Internal.Functions.NavigationEventNewTouchMotion(identifier, x, y, pressure, state);
			return new Gst.Event(result);
		}

		[Version("1.22")]
		public static Gst.Event? NavigationEventNewTouchUp (uint identifier, double x, double y, GstVideo.NavigationModifierType state)
		{
			// Touch up has no pressure argument, unlike down and motion.
			var result = GstVideo.Internal.Functions.NavigationEventNewTouchUp(identifier, x, y, state);
			return new Gst.Event(result);
		}

		public static bool NavigationEventParseKeyEvent (Gst.Event @event, out string key)
		{
			// The key comes back as a native string handle that is converted and then released
			// below.
			var result = GstVideo.Internal.Functions.NavigationEventParseKeyEvent(@event.Handle, out var key_native);
			// The string is converted before the handle is disposed on the next line; reversing
			// the two would read released memory.
			key = key_native.ConvertToString();
			key_native.Dispose();
			return result;
		}

		[Version("1.22")]
		public static bool NavigationEventParseModifierState (Gst.Event @event, ref GstVideo.NavigationModifierType state)
		{
			// state is a ref parameter, so the caller must assign it before the call, and the
			// native side writes through the same variable.
			return GstVideo.Internal.Functions.NavigationEventParseModifierState(@event.Handle, ref state);
		}

		public static bool NavigationEventParseMouseButtonEvent (Gst.Event @event, out int button, out double x, out double y)
		{
			// All three values come back as out parameters; the bool reports whether the event was
			// a mouse button event.
			return GstVideo.Internal.Functions.NavigationEventParseMouseButtonEvent(@event.Handle, out button, out x, out y);
		}

		public static bool NavigationEventParseMouseMoveEvent (Gst.Event @event, out double x, out double y)
		{
			// Parses the position of a mouse move event; false means the event was of another
			// kind.
			return GstVideo.Internal.Functions.NavigationEventParseMouseMoveEvent(@event.Handle, out x, out y);
		}

		[Version("1.18")]
		public static bool NavigationEventParseMouseScrollEvent (Gst.Event @event, out double x, out double y, out double deltaX, out double deltaY)
		{
			// Returns the pointer position and the two scroll deltas, plus whether parsing worked.
			return GstVideo.Internal.Functions.NavigationEventParseMouseScrollEvent(@event.Handle, out x, out y, out deltaX, out deltaY);
		}

		[Version("1.22")]
		public static bool NavigationEventParseTouchEvent (Gst.Event @event, out uint identifier, out double x, out double y, out double pressure)
		{
			// Shared by touch down and motion events; touch up uses the separate parser below
			// because it carries no pressure.
			return GstVideo.Internal.Functions.NavigationEventParseTouchEvent(@event.Handle, out identifier, out x, out y, out pressure);
		}

		[Version("1.22")]
		public static bool NavigationEventParseTouchUpEvent (Gst.Event @event, out uint identifier, out double x, out double y)
		{
			// Reads identifier and position from a touch up event.
			return GstVideo.Internal.Functions.NavigationEventParseTouchUpEvent(@event.Handle, out identifier, out x, out y);
		}

		[Version("1.22")]
		public static bool NavigationEventSetCoordinates (Gst.Event @event, double x, double y)
		{
			// Rewrites the position stored in the event in place; the bool reports whether the
			// event type carries coordinates.
			return GstVideo.Internal.Functions.NavigationEventSetCoordinates(@event.Handle, x, y);
		}

		public static GstVideo.NavigationMessageType NavigationMessageGetType (Gst.Message message)
		{
			// Gives the navigation message kind, used to pick the matching Parse method below.
			return GstVideo.Internal.Functions.NavigationMessageGetType(message.Handle);
		}

		public static Gst.Message? NavigationMessageNewAnglesChanged (Gst.Object src, uint curAngle, uint nAngles)
		{
			// DangerousGetHandle passes the raw pointer of src's handle, so src must stay alive for
			// the whole call.
			var result = GstVideo.Internal.Functions.NavigationMessageNewAnglesChanged(src.Handle.DangerousGetHandle (), curAngle, nAngles);
			return new Gst.Message(result);
		}

		public static Gst.Message? NavigationMessageNewCommandsChanged (Gst.Object src)
		{
			// Builds a message that tells listeners the set of available commands has changed,
			// with the same raw-pointer handling of src.
			var result = GstVideo.Internal.Functions.NavigationMessageNewCommandsChanged(src.Handle.DangerousGetHandle ());
			return new Gst.Message(result);
		}

		[Version("1.6")]
		public static Gst.Message? NavigationMessageNewEvent (Gst.Object src, Gst.Event @event)
		{
			// Wraps an existing event inside a message from src; the event is passed by handle.
			var result = GstVideo.Internal.Functions.NavigationMessageNewEvent(src.Handle.DangerousGetHandle (), @event.Handle);
			return new Gst.Message(result);
		}

		public static Gst.Message? NavigationMessageNewMouseOver (Gst.Object src, bool active)
		{
			// active says whether the pointer is now over a navigable area.
			var result = GstVideo.Internal.Functions.NavigationMessageNewMouseOver(src.Handle.DangerousGetHandle (), active);
			return new Gst.Message(result);
		}

		public static bool NavigationMessageParseAnglesChanged (Gst.Message message, out uint curAngle, out uint nAngles)
		{
			// Gives the current angle and the angle count; false means the message was not of this
			// kind.
			return GstVideo.Internal.Functions.NavigationMessageParseAnglesChanged(message.Handle, out curAngle, out nAngles);
		}

		public static bool NavigationMessageParseMouseOver (Gst.Message message, out bool active)
		{
			// Returns the mouse-over state carried by the message.
			return GstVideo.Internal.Functions.NavigationMessageParseMouseOver(message.Handle, out active);
		}

		public static GstVideo.NavigationQueryType NavigationQueryGetType (Gst.Query query)
		{
			// Reports which navigation query kind this query is, so the matching parse or set
			// method can be chosen.
			return GstVideo.Internal.Functions.NavigationQueryGetType(query.Handle);
		}

		public static Gst.Query? NavigationQueryNewAngles ()
		{
			// Creates an empty angles query; an element answers it through
			// NavigationQuerySetAngles and the sender reads it with NavigationQueryParseAngles.
			var result = GstVideo.Internal.Functions.NavigationQueryNewAngles();
			return new Gst.Query(result);
		}

		public static Gst.Query? NavigationQueryNewCommands ()
		{
			// Creates an empty commands query, whose answer length is read with
			// NavigationQueryParseCommandsLength.
			var result = GstVideo.Internal.Functions.NavigationQueryNewCommands();
			return new Gst.Query(result);
		}

		public static bool NavigationQueryParseAngles (Gst.Query query, out uint curAngle, out uint nAngles)
		{
			// Reads the answer written by NavigationQuerySetAngles; false means the query held no
			// such answer.
			return GstVideo.Internal.Functions.NavigationQueryParseAngles(query.Handle, out curAngle, out nAngles);
		}

		public static bool NavigationQueryParseCommandsLength (Gst.Query query, out uint nCmds)
		{
			// nCmds gives how many commands the answered query lists.
			return GstVideo.Internal.Functions.NavigationQueryParseCommandsLength(query.Handle, out nCmds);
		}

		public static void NavigationQuerySetAngles (Gst.Query query, uint curAngle, uint nAngles)
		{
			// Writes the answer into the query in place; there is no return value to check.
			GstVideo.Internal.Functions.NavigationQuerySetAngles(query.Handle, curAngle, nAngles);
		}

		public static GObject.Type VideoAfdMetaApiGetType ()
		{
			// API type for AFD metadata, paired with VideoAfdMetaGetInfo.
			return GstVideo.Internal.Functions.VideoAfdMetaApiGetType();
		}

		public static Gst.MetaInfo VideoAfdMetaGetInfo ()
		{
			// Registration info for AFD metadata, wrapped from result.Copy().
			var result = GstVideo.Internal.Functions.VideoAfdMetaGetInfo();
			return new Gst.MetaInfo(result.Copy());
		}

		public static GObject.Type VideoAffineTransformationMetaApiGetType ()
		{
			return GstVideo.Internal.Functions.VideoAffineTransformationMetaApiGetType();
		}

		public static Gst.MetaInfo VideoAffineTransformationMetaGetInfo ()
		{
			// Registration info for the affine transformation meta, following the same Copy
			// pattern.
			var result = GstVideo.Internal.Functions.VideoAffineTransformationMetaGetInfo();
			return new Gst.MetaInfo(result.Copy());
		}

		public static GObject.Type VideoBarMetaApiGetType ()
		{
			return GstVideo.Internal.Functions.VideoBarMetaApiGetType();
		}

		public static Gst.MetaInfo VideoBarMetaGetInfo ()
		{
			// Registration info for bar metadata.
			var result = GstVideo.Internal.Functions.VideoBarMetaGetInfo();
			return new Gst.MetaInfo(result.Copy());
		}

		public static bool VideoBlend (GstVideo.VideoFrame dest, GstVideo.VideoFrame src, int x, int y, float globalAlpha)
		{
			// Draws src onto dest with its top-left corner at (x, y); globalAlpha scales the
			// source alpha, and the bool reports whether blending ran.
			return GstVideo.Internal.Functions.VideoBlend(dest.Handle, src.Handle, x, y, globalAlpha);
		}

		public static bool VideoCalculateDisplayRatio (out uint darN, out uint darD, uint videoWidth, uint videoHeight, uint videoParN, uint videoParD, uint displayParN, uint displayParD)
		{
			// Computes the display aspect ratio as width·parN·displayParD over
			// height·parD·displayParN, reduced; for 720×576, PAR 16/15 and display PAR 1/1 this
			// gives 11520/8640, that is 4/3, and false means the result could not be computed.
			return GstVideo.Internal.Functions.VideoCalculateDisplayRatio(out darN, out darD, videoWidth, videoHeight, videoParN, videoParD, displayParN, displayParD);
		}

		public static GObject.Type VideoCaptionMetaApiGetType ()
		{
			return GstVideo.Internal.Functions.VideoCaptionMetaApiGetType();
		}

		public static Gst.MetaInfo VideoCaptionMetaGetInfo ()
		{
			var result = GstVideo.Internal.Functions.VideoCaptionMetaGetInfo();
			return new Gst.MetaInfo(result.Copy());
		}

		[Version("1.16")]
		public static GstVideo.VideoCaptionType VideoCaptionTypeFromCaps (Gst.Caps caps)
		{
			// Maps caps to the caption type they describe.
			return GstVideo.Internal.Functions.VideoCaptionTypeFromCaps(caps.Handle);
		}

		[Version("1.16")]
		public static Gst.Caps? VideoCaptionTypeToCaps (GstVideo.VideoCaptionType type)
		{
			var result = GstVideo.Internal.Functions.VideoCaptionTypeToCaps(type);
			// Inverse of VideoCaptionTypeFromCaps; the caps are wrapped directly from the raw
			// result.
			return new Gst.Caps(result);
		}

		[Version("1.20")]
		public static void VideoCenterRect (GstVideo.VideoRectangle src, GstVideo.VideoRectangle dst, out GstVideo.VideoRectangle result, bool scaling)
		{
			// Native storage for the result rectangle is created before the call so the native
			// function has somewhere to write.
			var result_native = GstVideo.Internal.VideoRectangleOwnedHandle.Create();
			// The out parameter is assigned before the native call, and the wrapper shares the
			// native storage, so the values written next are what the caller sees.
			result = new GstVideo.VideoRectangle(result_native);
			// scaling decides whether src is scaled to fit dst while keeping its aspect, or only
			// centred at its own size.
			GstVideo.Internal.Functions.VideoCenterRect(src.Handle, dst.Handle, result_native, scaling);
		}

		public static GstVideo.VideoChromaSite VideoChromaFromString (string s)
		{
			// Parses a chroma siting name into its flag value.
			using var s_native = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(s);
			return GstVideo.Internal.Functions.VideoChromaFromString(s_native);
		}

		public static void VideoChromaResample (GstVideo.VideoChromaResample resample, global::System.IntPtr lines, int width)
		{
			// lines points at the line buffers to resample in place; width is the pixel count per
			// line, and nothing checks that the buffers match the resampler's format.
			GstVideo.Internal.Functions.VideoChromaResample(resample.Handle, lines, width);
		}

		public static GstVideo.VideoChromaResample? VideoChromaResampleNew (GstVideo.VideoChromaMethod method, GstVideo.VideoChromaSite site, GstVideo.VideoChromaFlags flags, GstVideo.VideoFormat format, int hFactor, int vFactor)
		{
			var result = GstVideo.Internal.Functions.VideoChromaResampleNew(method, site, flags, format, hFactor, vFactor);
			// The resampler is wrapped from OwnedCopy rather than Copy, unlike the meta wrappers.
			return new GstVideo.VideoChromaResample(result.OwnedCopy());
		}

		[Version("1.20")]
		public static GstVideo.VideoChromaSite VideoChromaSiteFromString (string s)
		{
			using var s_native = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(s);
			// Same parsing as VideoChromaFromString through a separate native entry point.
			return GstVideo.Internal.Functions.VideoChromaSiteFromString(s_native);
		}

		[Version("1.20")]
		public static string VideoChromaSiteToString (GstVideo.VideoChromaSite site)
		{
			// The native string is converted to a managed string before it is returned.
			var result = GstVideo.Internal.Functions.VideoChromaSiteToString(site);
			return result.ConvertToString();
		}

		public static string VideoChromaToString (GstVideo.VideoChromaSite site)
		{
			// String form of the siting through the other native entry point, paired with
			// VideoChromaFromString.
			var result = GstVideo.Internal.Functions.VideoChromaToString(site);
			return result.ConvertToString();
		}

		[Version("1.20")]
		public static GObject.Type VideoCodecAlphaMetaApiGetType ()
		{
			// API type for codec alpha metadata.
			return GstVideo.Internal.Functions.VideoCodecAlphaMetaApiGetType();
		}

		[Version("1.20")]
		public static Gst.MetaInfo VideoCodecAlphaMetaGetInfo ()
		{
			// Registration info for codec alpha metadata.
			var result = GstVideo.Internal.Functions.VideoCodecAlphaMetaGetInfo();
			return new Gst.MetaInfo(result.Copy());
		}

		[Version("1.18")]
		public static GstVideo.VideoColorMatrix VideoColorMatrixFromIso (uint value)
		{
			// Maps an ISO/IEC 23091 matrix code to the enum; VideoColorMatrixToIso performs the
			// reverse mapping.
			return GstVideo.Internal.Functions.VideoColorMatrixFromIso(value);
		}

		[Version("1.6")]
		public static bool VideoColorMatrixGetKrKb (GstVideo.VideoColorMatrix matrix, out double kr, out double kb)
		{
			// Returns the luma coefficients of the matrix, for example Kr 0.2126 and Kb 0.0722 for
			// BT.709; false means the matrix has no such pair.
			return GstVideo.Internal.Functions.VideoColorMatrixGetKrKb(matrix, out kr, out kb);
		}

		[Version("1.18")]
		public static uint VideoColorMatrixToIso (GstVideo.VideoColorMatrix matrix)
		{
			// Gives the ISO code for the matrix, the reverse of VideoColorMatrixFromIso.
			return GstVideo.Internal.Functions.VideoColorMatrixToIso(matrix);
		}

		[Version("1.18")]
		public static GstVideo.VideoColorPrimaries VideoColorPrimariesFromIso (uint value)
		{
			// ISO code to primaries, paired with VideoColorPrimariesToIso.
			return GstVideo.Internal.Functions.VideoColorPrimariesFromIso(value);
		}

		[Version("1.6")]
		public static GstVideo.VideoColorPrimariesInfo VideoColorPrimariesGetInfo (GstVideo.VideoColorPrimaries primaries)
		{
			// Gives the chromaticity data of the primaries as a managed info object wrapped from
			// result.Copy().
			var result = GstVideo.Internal.Functions.VideoColorPrimariesGetInfo(primaries);
			return new GstVideo.VideoColorPrimariesInfo(result.Copy());
		}

		[Version("1.22")]
		public static bool VideoColorPrimariesIsEquivalent (GstVideo.VideoColorPrimaries primaries, GstVideo.VideoColorPrimaries other)
		{
			// Compares two primaries by their colour values rather than by enum value, so distinct
			// enum members can still compare as equivalent.
			return GstVideo.Internal.Functions.VideoColorPrimariesIsEquivalent(primaries, other);
		}

		[Version("1.18")]
		public static uint VideoColorPrimariesToIso (GstVideo.VideoColorPrimaries primaries)
		{
			// Primaries to their ISO code.
			return GstVideo.Internal.Functions.VideoColorPrimariesToIso(primaries);
		}

		[Version("1.6")]
		public static double VideoColorTransferDecode (GstVideo.VideoTransferFunction func, double val)
		{
			// Decode turns an encoded value into linear light, and VideoColorTransferEncode below
			// does the reverse for the same function.
			return GstVideo.Internal.Functions.VideoColorTransferDecode(func, val);
		}

		[Version("1.6")]
		public static double VideoColorTransferEncode (GstVideo.VideoTransferFunction func, double val)
		{
			// Encoding counterpart of VideoColorTransferDecode.
			return GstVideo.Internal.Functions.VideoColorTransferEncode(func, val);
		}

		public static Gst.Sample? VideoConvertSample (Gst.Sample sample, Gst.Caps toCaps, Gst.ClockTime timeout)
		{
			// Converts synchronously and waits up to timeout; any error comes back through the out
			// handle checked next.
			var result = GstVideo.Internal.Functions.VideoConvertSample(sample.Handle, toCaps.Handle, timeout, out var error);
			// The error is checked before the result, so a failed conversion throws
			// GLib.GException even if a result handle was also returned.
			if (!(error.IsInvalid)) {
				throw new GLib.GException (error);
			}
			// With no error, an invalid result is still possible and is reported as null instead
			// of an exception.
			if (!(result.IsInvalid)) {
				return new Gst.Sample(result);
			} else
				return null;
		}

		public static void VideoConvertSampleAsync (Gst.Sample sample, Gst.Caps toCaps, Gst.ClockTime timeout, GstVideo.VideoConvertSampleCallback callback)
		{
			// The notified handler keeps the managed callback reachable while the conversion runs
			// in the background.
			var callback_managed = new GstVideo.Internal.VideoConvertSampleCallbackNotifiedHandler (callback);
			// No user data is passed; the native side receives the handler's NativeCallback and
			// its DestroyNotify, so it can signal when the callback is no longer needed.
			GstVideo.Internal.Functions.VideoConvertSampleAsync(sample.Handle, toCaps.Handle, timeout, callback_managed.NativeCallback, IntPtr.Zero, callback_managed.DestroyNotify);
		}

		[Version("1.6")]
		public static GstVideo.VideoConverter VideoConverterNew (GstVideo.VideoInfo inInfo, GstVideo.VideoInfo outInfo, Gst.Structure config)
		{
			// The config handle is passed as an unowned copy and the converter comes back wrapped
			// from OwnedCopy.
			var result = GstVideo.Internal.Functions.VideoConverterNew(inInfo.Handle, outInfo.Handle, config.Handle.UnownedCopy());
			return new GstVideo.VideoConverter(result.OwnedCopy());
		}

		[Version("1.20")]
		public static GstVideo.VideoConverter VideoConverterNewWithPool (GstVideo.VideoInfo inInfo, GstVideo.VideoInfo outInfo, Gst.Structure config, Gst.TaskPool pool)
		{
			// A null pool becomes IntPtr.Zero, otherwise the pool's raw handle is passed; config
			// is handled as in VideoConverterNew.
			var result = GstVideo.Internal.Functions.VideoConverterNewWithPool(inInfo.Handle, outInfo.Handle, config.Handle.UnownedCopy(), (pool == null) ? IntPtr.Zero : pool.Handle.DangerousGetHandle ());
			return new GstVideo.VideoConverter(result.OwnedCopy());
		}

		public static GObject.Type VideoCropMetaApiGetType ()
		{
			// API type for crop metadata.
			return GstVideo.Internal.Functions.VideoCropMetaApiGetType();
		}

		public static Gst.MetaInfo VideoCropMetaGetInfo ()
		{
			var result = GstVideo.Internal.Functions.VideoCropMetaGetInfo();
			// Registration info for crop metadata.
			return new Gst.MetaInfo(result.Copy());
		}

		public static GstVideo.VideoDither VideoDitherNew (GstVideo.VideoDitherMethod method, GstVideo.VideoDitherFlags flags, GstVideo.VideoFormat format, ref uint quantizer, uint width)
		{
			// quantizer is a ref to the caller's value, which the native call reads; width is the
			// line length the ditherer is set up for.
			var result = GstVideo.Internal.Functions.VideoDitherNew(method, flags, format, ref quantizer, width);
			return new GstVideo.VideoDither(result.OwnedCopy());
		}

		[Version("1.26")]
		public static uint VideoDmaDrmFormatFromGstFormat (GstVideo.VideoFormat format, ref ulong modifier)
		{
			// Maps a format to a DRM fourcc; modifier is ref, so the caller must assign it before
			// the call and the native side may write it back.
			return GstVideo.Internal.Functions.VideoDmaDrmFormatFromGstFormat(format, ref modifier);
		}

		[Version("1.26")]
		public static GstVideo.VideoFormat VideoDmaDrmFormatToGstFormat (uint fourcc, ulong modifier)
		{
			// Reverse of the mapping above, using fourcc and modifier together to find the video
			// format.
			return GstVideo.Internal.Functions.VideoDmaDrmFormatToGstFormat(fourcc, modifier);
		}

		[Version("1.24")]
		public static uint VideoDmaDrmFourccFromFormat (GstVideo.VideoFormat format)
		{
			// Fourcc for the format alone, without a modifier.
			return GstVideo.Internal.Functions.VideoDmaDrmFourccFromFormat(format);
		}

		[Version("1.24")]
		public static uint VideoDmaDrmFourccFromString (string formatStr, out ulong modifier)
		{
			using var formatStr_native = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(formatStr);
			// Parses a format string into a fourcc and returns the modifier separately through the
			// out parameter.
			return GstVideo.Internal.Functions.VideoDmaDrmFourccFromString(formatStr_native, out modifier);
		}

		[Version("1.24")]
		public static GstVideo.VideoFormat VideoDmaDrmFourccToFormat (uint fourcc)
		{
			// Fourcc to video format, ignoring any modifier.
			return GstVideo.Internal.Functions.VideoDmaDrmFourccToFormat(fourcc);
		}

		[Version("1.24")]
		public static string VideoDmaDrmFourccToString (uint fourcc, ulong modifier)
		{
			// Builds a string from fourcc and modifier, which VideoDmaDrmFourccFromString parses
			// back.
			var result = GstVideo.Internal.Functions.VideoDmaDrmFourccToString(fourcc, modifier);
			return result.ConvertToString();
		}

		public static bool VideoEventIsForceKeyUnit (Gst.Event @event)
		{
			// True for either force-key-unit direction, so callers check this before choosing the
			// downstream or upstream parser.
			return GstVideo.Internal.Functions.VideoEventIsForceKeyUnit(@event.Handle);
		}

		public static Gst.Event VideoEventNewDownstreamForceKeyUnit (Gst.ClockTime timestamp, Gst.ClockTime streamTime, Gst.ClockTime runningTime, bool allHeaders, uint count)
		{
			// Builds a downstream request carrying the three timestamps, whether all headers are
			// wanted, and a count.
			var result = GstVideo.Internal.Functions.VideoEventNewDownstreamForceKeyUnit(timestamp, streamTime, runningTime, allHeaders, count);
			return new Gst.Event(result);
		}

		public static Gst.Event VideoEventNewStillFrame (bool inStill)
		{
			// inStill marks whether the stream enters or leaves still-frame mode.
			var result = GstVideo.Internal.Functions.VideoEventNewStillFrame(inStill);
			return new Gst.Event(result);
		}

		public static Gst.Event VideoEventNewUpstreamForceKeyUnit (Gst.ClockTime runningTime, bool allHeaders, uint count)
		{
			// The upstream request carries only running time, the headers flag and the count.
			var result = GstVideo.Internal.Functions.VideoEventNewUpstreamForceKeyUnit(runningTime, allHeaders, count);
			return new Gst.Event(result);
		}

		public static bool VideoEventParseDownstreamForceKeyUnit (Gst.Event @event, out Gst.ClockTime timestamp, out Gst.ClockTime streamTime, out Gst.ClockTime runningTime, out bool allHeaders, out uint count)
		{
			// Parses all five fields of a downstream request; false means the event was not of
			// that kind.
			return GstVideo.Internal.Functions.VideoEventParseDownstreamForceKeyUnit(@event.Handle, out timestamp, out streamTime, out runningTime, out allHeaders, out count);
		}

		public static bool VideoEventParseStillFrame (Gst.Event @event, out bool inStill)
		{
			// Reads the still-frame state back from the event.
			return GstVideo.Internal.Functions.VideoEventParseStillFrame(@event.Handle, out inStill);
		}

		public static bool VideoEventParseUpstreamForceKeyUnit (Gst.Event @event, out Gst.ClockTime runningTime, out bool allHeaders, out uint count)
		{
			// Parses the three upstream fields.
			return GstVideo.Internal.Functions.VideoEventParseUpstreamForceKeyUnit(@event.Handle, out runningTime, out allHeaders, out count);
		}

		[Version("1.12")]
		public static GstVideo.VideoFieldOrder VideoFieldOrderFromString (string order)
		{
			// Parses a field order name.
			using var order_native = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(order);
			return GstVideo.Internal.Functions.VideoFieldOrderFromString(order_native);
		}

		[Version("1.12")]
		public static string VideoFieldOrderToString (GstVideo.VideoFieldOrder order)
		{
			// Field order to its string form.
			var result = GstVideo.Internal.Functions.VideoFieldOrderToString(order);
			return result.ConvertToString();
		}

		public static GstVideo.VideoFormat VideoFormatFromFourcc (uint fourcc)
		{
			// Maps a fourcc to a video format.
			return GstVideo.Internal.Functions.VideoFormatFromFourcc(fourcc);
		}

		public static GstVideo.VideoFormat VideoFormatFromMasks (int depth, int bpp, int endianness, uint redMask, uint greenMask, uint blueMask, uint alphaMask)
		{
			// Matches depth, bits per pixel, endianness and the four channel masks against known
			// packed formats.
			return GstVideo.Internal.Functions.VideoFormatFromMasks(depth, bpp, endianness, redMask, greenMask, blueMask, alphaMask);
		}

		public static GstVideo.VideoFormat VideoFormatFromString (string format)
		{
			using var format_native = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(format);
			// Parses a format name.
			return GstVideo.Internal.Functions.VideoFormatFromString(format_native);
		}

		public static GstVideo.VideoFormatInfo VideoFormatGetInfo (GstVideo.VideoFormat format)
		{
			// Returns the format's description as a managed wrapper built from result.Copy().
			var result = GstVideo.Internal.Functions.VideoFormatGetInfo(format);
			return new GstVideo.VideoFormatInfo(result.Copy());
		}

		[Version("1.2")]
		public static global::System.IntPtr VideoFormatGetPalette (GstVideo.VideoFormat format, out nuint size)
		{
			// Returns a raw pointer to the palette with its size in bytes through size; nothing is
			// copied into managed memory here.
			return GstVideo.Internal.Functions.VideoFormatGetPalette(format, out size);
		}

		public static uint VideoFormatToFourcc (GstVideo.VideoFormat format)
		{
			// Video format to fourcc, the reverse of VideoFormatFromFourcc.
			return GstVideo.Internal.Functions.VideoFormatToFourcc(format);
		}

		public static string VideoFormatToString (GstVideo.VideoFormat format)
		{
			var result = GstVideo.Internal.Functions.VideoFormatToString(format);
			// Format to its name, the reverse of VideoFormatFromString.
			return result.ConvertToString();
		}

		public static bool VideoFrameMap (out GstVideo.VideoFrame frame, GstVideo.VideoInfo info, Gst.Buffer buffer, Gst.MapFlags flags)
		{
			// The frame storage is created and handed to the caller before mapping, so frame is
			// non-null even when mapping fails; only the bool tells success.
			var frame_native = GstVideo.Internal.VideoFrameOwnedHandle.Create();
			frame = new GstVideo.VideoFrame(frame_native);
			// Maps buffer according to info and flags, filling the frame struct behind
			// frame_native in place.
			return GstVideo.Internal.Functions.VideoFrameMap(frame_native, info.Handle, buffer.Handle, flags);
		}

		public static bool VideoFrameMapId (out GstVideo.VideoFrame frame, GstVideo.VideoInfo info, Gst.Buffer buffer, int id, Gst.MapFlags flags)
		{
			var frame_native = GstVideo.Internal.VideoFrameOwnedHandle.Create();
			frame = new GstVideo.VideoFrame(frame_native);
			// Like VideoFrameMap, but maps the video meta chosen by id; the frame is returned
			// whatever the outcome.
			return GstVideo.Internal.Functions.VideoFrameMapId(frame_native, info.Handle, buffer.Handle, id, flags);
		}

		public static GObject.Type VideoGlTextureUploadMetaApiGetType ()
		{
			// API type for GL texture upload metadata.
			return GstVideo.Internal.Functions.VideoGlTextureUploadMetaApiGetType();
		}

		public static Gst.MetaInfo VideoGlTextureUploadMetaGetInfo ()
		{
			var result = GstVideo.Internal.Functions.VideoGlTextureUploadMetaGetInfo();
			// Registration info for GL texture upload metadata.
			return new Gst.MetaInfo(result.Copy());
		}

		[Version("1.6")]
		public static bool VideoGuessFramerate (Gst.ClockTime duration, out int destN, out int destD)
		{
			// Guesses a frame rate from one frame's duration; 40 000 000 ns matches 25/1, and
			// false means no fitting rate was found.
			return GstVideo.Internal.Functions.VideoGuessFramerate(duration, out destN, out destD);
		}

		[Version("1.24")]
		public static bool VideoInfoDmaDrmFromCaps (out GstVideo.VideoInfoDmaDrm? drmInfo, Gst.Caps caps)
		{
			// A fresh info object is allocated first so the native call can fill it; it is
			// returned even when the bool is false.
			drmInfo = new GstVideo.VideoInfoDmaDrm();
			return GstVideo.Internal.Functions.VideoInfoDmaDrmFromCaps(drmInfo!.Handle, caps.Handle);
		}

		[Version("1.24")]
		public static bool VideoInfoDmaDrmFromVideoInfo (out GstVideo.VideoInfoDmaDrm? drmInfo, GstVideo.VideoInfo info, ulong modifier)
		{
			drmInfo = new GstVideo.VideoInfoDmaDrm();
			// Derives DRM info from an existing video info plus a modifier, using the same
			// allocate-then-fill pattern.
			return GstVideo.Internal.Functions.VideoInfoDmaDrmFromVideoInfo(drmInfo!.Handle, info.Handle, modifier);
		}

		[Version("1.24")]
		public static void VideoInfoDmaDrmInit (out GstVideo.VideoInfoDmaDrm? drmInfo)
		{
			drmInfo = new GstVideo.VideoInfoDmaDrm();
			// Resets a new DRM info object to its default values and returns it.
			GstVideo.Internal.Functions.VideoInfoDmaDrmInit(drmInfo!.Handle);
		}

		public static bool VideoInfoFromCaps (out GstVideo.VideoInfo? info, Gst.Caps caps)
		{
			// info is always allocated, so callers must check the bool before trusting its fields.
			info = new GstVideo.VideoInfo();
			return GstVideo.Internal.Functions.VideoInfoFromCaps(info!.Handle, caps.Handle);
		}

		public static  void VideoInfoInit (out GstVideo.VideoInfo? info)
		{
			// Creates a new info object and initialises it in place.
			info = new GstVideo.VideoInfo();
			GstVideo.Internal.Functions.VideoInfoInit(info!.Handle);
		}

		[Version("1.6")]
		public static GstVideo.VideoInterlaceMode VideoInterlaceModeFromString (string mode)
		{
			// Parses an interlace mode name.
			using var mode_native = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(mode);
			return GstVideo.Internal.Functions.VideoInterlaceModeFromString(mode_native);
		}

		[Version("1.6")]
		public static string VideoInterlaceModeToString (GstVideo.VideoInterlaceMode mode)
		{
			// Interlace mode to its name.
			var result = GstVideo.Internal.Functions.VideoInterlaceModeToString(mode);
			return result.ConvertToString();
		}

		[Version("1.22")]
		public static bool VideoIsCommonAspectRatio (int width, int height, int parN, int parD)
		{
			// Checks whether width and height with the given pixel aspect make a common display
			// ratio such as 4:3 or 16:9.
			return GstVideo.Internal.Functions.VideoIsCommonAspectRatio(width, height, parN, parD);
		}

		[Version("1.24")]
		public static bool VideoIsDmaDrmCaps (Gst.Caps caps)
		{
			// Tells whether the caps describe DMA DRM memory.
			return GstVideo.Internal.Functions.VideoIsDmaDrmCaps(caps.Handle);
		}

		[Version("1.18")]
		public static bool VideoMasteringDisplayInfoFromString (out GstVideo.VideoMasteringDisplayInfo? minfo, string mastering)
		{
			// The info storage is allocated and exposed before parsing, so minfo is set whatever
			// the result.
			var minfo_native = GstVideo.Internal.VideoMasteringDisplayInfoOwnedHandle.Create();
			minfo = new GstVideo.VideoMasteringDisplayInfo(minfo_native);
			using var mastering_native = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(mastering);
			// Parses mastering into the storage; false means the string could not be read.
			return GstVideo.Internal.Functions.VideoMasteringDisplayInfoFromString(minfo_native, mastering_native);
		}

		public static GObject.Type VideoMetaApiGetType ()
		{
			// API type for the main video meta.
			return GstVideo.Internal.Functions.VideoMetaApiGetType();
		}

		public static Gst.MetaInfo VideoMetaGetInfo ()
		{
			var result = GstVideo.Internal.Functions.VideoMetaGetInfo();
			// Registration info for the main video meta.
			return new Gst.MetaInfo(result.Copy());
		}

		public static GLib.Quark VideoMetaTransformScaleGetQuark ()
		{
			// Quark that tags a scale transform applied to video metas.
			return GstVideo.Internal.Functions.VideoMetaTransformScaleGetQuark();
		}

		[Version("1.6")]
		public static GObject.Value VideoMultiviewGetDoubledHeightModes ()
		{
			var result = GstVideo.Internal.Functions.VideoMultiviewGetDoubledHeightModes();
			// Each mode-set getter returns a GObject.Value wrapped from OwnedCopy.
			return new GObject.Value(result.OwnedCopy());
		}

		[Version("1.6")]
		public static GObject.Value VideoMultiviewGetDoubledSizeModes ()
		{
			var result = GstVideo.Internal.Functions.VideoMultiviewGetDoubledSizeModes();
			// Same pattern for the doubled-size modes.
			return new GObject.Value(result.OwnedCopy());
		}

		[Version("1.6")]
		public static GObject.Value VideoMultiviewGetDoubledWidthModes ()
		{
			var result = GstVideo.Internal.Functions.VideoMultiviewGetDoubledWidthModes();
			// Same pattern for the doubled-width modes.
			return new GObject.Value(result.OwnedCopy());
		}

		[Version("1.6")]
		public static GObject.Value VideoMultiviewGetMonoModes ()
		{
			var result = GstVideo.Internal.Functions.VideoMultiviewGetMonoModes();
			// Same pattern for the mono modes.
			return new GObject.Value(result.OwnedCopy());
		}

		[Version("1.6")]
		public static GObject.Value VideoMultiviewGetUnpackedModes ()
		{
			var result = GstVideo.Internal.Functions.VideoMultiviewGetUnpackedModes();
			// Same pattern for the unpacked modes.
			return new GObject.Value(result.OwnedCopy());
		}

		[Version("1.6")]
		public static bool VideoMultiviewGuessHalfAspect (GstVideo.VideoMultiviewMode mvMode, uint width, uint height, uint parN, uint parD)
		{
			// Guesses from the frame size and pixel aspect whether each view of the mode has half
			// its normal aspect.
			return GstVideo.Internal.Functions.VideoMultiviewGuessHalfAspect(mvMode, width, height, parN, parD);
		}

		[Version("1.6")]
		public static GstVideo.VideoMultiviewMode VideoMultiviewModeFromCapsString (string capsMviewMode)
		{
			using var capsMviewMode_native = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(capsMviewMode);
			// Parses a caps multiview mode string.
			return GstVideo.Internal.Functions.VideoMultiviewModeFromCapsString(capsMviewMode_native);
		}

		[Version("1.6")]
		public static string VideoMultiviewModeToCapsString (GstVideo.VideoMultiviewMode mviewMode)
		{
			var result = GstVideo.Internal.Functions.VideoMultiviewModeToCapsString(mviewMode);
			// Multiview mode to its caps string.
			return result.ConvertToString();
		}

		[Version("1.6")]
		public static void VideoMultiviewVideoInfoChangeMode (GstVideo.VideoInfo info, GstVideo.VideoMultiviewMode outMviewMode, GstVideo.VideoMultiviewFlags outMviewFlags)
		{
			// Changes the multiview mode and flags of info in place; there is no return value.
			GstVideo.Internal.Functions.VideoMultiviewVideoInfoChangeMode(info.Handle, outMviewMode, outMviewFlags);
		}

		public static GObject.Type VideoOverlayCompositionMetaApiGetType ()
		{
			// API type for overlay composition metadata.
			return GstVideo.Internal.Functions.VideoOverlayCompositionMetaApiGetType();
		}

		public static Gst.MetaInfo VideoOverlayCompositionMetaGetInfo ()
		{
			var result = GstVideo.Internal.Functions.VideoOverlayCompositionMetaGetInfo();
			// Registration info for overlay composition metadata.
			return new Gst.MetaInfo(result.Copy());
		}

		[Version("1.14")]
		public static void VideoOverlayInstallProperties (GObject.ObjectClass oclass, int lastPropId)
		{
			// Installs the overlay properties on the class; lastPropId marks the last property ID
			// the class already uses, and the new ones follow it.
			GstVideo.Internal.Functions.VideoOverlayInstallProperties(oclass.Handle, lastPropId);
		}

		[Version("1.14")]
		public static bool VideoOverlaySetProperty (GObject.Object @object, int lastPropId, uint propertyId, GObject.Value value)
		{
			// Gets the object's raw pointer through DangerousGetHandle; true means the property
			// belonged to the overlay and was set.
			return GstVideo.Internal.Functions.VideoOverlaySetProperty(((@object).Handle).DangerousGetHandle (), lastPropId, propertyId, value.Handle);
		}

		public static GObject.Type VideoRegionOfInterestMetaApiGetType ()
		{
			return GstVideo.Internal.Functions.VideoRegionOfInterestMetaApiGetType();
		}

		public static Gst.MetaInfo VideoRegionOfInterestMetaGetInfo ()
		{
			var result = GstVideo.Internal.Functions.VideoRegionOfInterestMetaGetInfo();
			return new Gst.MetaInfo(result.Copy());
		}

		public static GstVideo.VideoScaler VideoScalerNew (GstVideo.VideoResamplerMethod method, GstVideo.VideoScalerFlags flags, uint nTaps, uint inSize, uint outSize, Gst.Structure? options)
		{
			// A null options structure becomes the null handle.
			var options_ = options == null ? Gst.Internal.StructureUnownedHandle.NullHandle : options.Handle;
			var result = GstVideo.Internal.Functions.VideoScalerNew(method, flags, nTaps, inSize, outSize, options_);
			// The scaler is wrapped from OwnedCopy, as for the other native helper objects.
			return new GstVideo.VideoScaler(result.OwnedCopy());
		}

		[Version("1.22")]
		public static GObject.Type VideoSeiUserDataUnregisteredMetaApiGetType ()
		{
			// API type for SEI unregistered user data metadata.
			return GstVideo.Internal.Functions.VideoSeiUserDataUnregisteredMetaApiGetType();
		}

		[Version("1.22")]
		public static Gst.MetaInfo VideoSeiUserDataUnregisteredMetaGetInfo ()
		{
			// Registration info for SEI unregistered user data metadata.
			var result = GstVideo.Internal.Functions.VideoSeiUserDataUnregisteredMetaGetInfo();
			return new Gst.MetaInfo(result.Copy());
		}

		[Version("1.22")]
		public static bool VideoSeiUserDataUnregisteredParsePrecisionTimeStamp (GstVideo.VideoSEIUserDataUnregisteredMeta userData, out byte status, out ulong precisionTimeStamp)
		{
			// Extracts a status byte and a precision time stamp from the user data; false means
			// the payload is not of that kind.
			return GstVideo.Internal.Functions.VideoSeiUserDataUnregisteredParsePrecisionTimeStamp(userData.Handle, out status, out precisionTimeStamp);
		}

		[Version("1.4")]
		public static uint VideoTileGetIndex (GstVideo.VideoTileMode mode, int x, int y, int xTiles, int yTiles)
		{
			// Computes the linear index of tile (x, y) in a grid of xTiles by yTiles according to
			// mode.
			return GstVideo.Internal.Functions.VideoTileGetIndex(mode, x, y, xTiles, yTiles);
		}

		public static GObject.Type VideoTimeCodeMetaApiGetType ()
		{
			// API type for time code metadata.
			return GstVideo.Internal.Functions.VideoTimeCodeMetaApiGetType();
		}

		public static Gst.MetaInfo VideoTimeCodeMetaGetInfo ()
		{
			var result = GstVideo.Internal.Functions.VideoTimeCodeMetaGetInfo();
			// Registration info for time code metadata.
			return new Gst.MetaInfo(result.Copy());
		}

		[Version("1.20")]
		public static double VideoTransferFunctionDecode (GstVideo.VideoTransferFunction func, double val)
		{
			// Decodes val with the given transfer function.
			return GstVideo.Internal.Functions.VideoTransferFunctionDecode(func, val);
		}

		[Version("1.20")]
		public static double VideoTransferFunctionEncode (GstVideo.VideoTransferFunction func, double val)
		{
			// Encoding counterpart of VideoTransferFunctionDecode.
			return GstVideo.Internal.Functions.VideoTransferFunctionEncode(func, val);
		}

		[Version("1.18")]
		public static GstVideo.VideoTransferFunction VideoTransferFunctionFromIso (uint value)
		{
			// ISO code to transfer function, paired with VideoTransferFunctionToIso.
			return GstVideo.Internal.Functions.VideoTransferFunctionFromIso(value);
		}

		[Version("1.18")]
		public static bool VideoTransferFunctionIsEquivalent (GstVideo.VideoTransferFunction fromFunc, uint fromBpp, GstVideo.VideoTransferFunction toFunc, uint toBpp)
		{
			// Checks whether two transfer functions give the same result at their bit depths, so
			// two distinct functions may still count as equivalent.
			return GstVideo.Internal.Functions.VideoTransferFunctionIsEquivalent(fromFunc, fromBpp, toFunc, toBpp);
		}

		[Version("1.18")]
		public static uint VideoTransferFunctionToIso (GstVideo.VideoTransferFunction func)
		{
			// Transfer function to its ISO code.
			return GstVideo.Internal.Functions.VideoTransferFunctionToIso(func);
		}
	}
}
