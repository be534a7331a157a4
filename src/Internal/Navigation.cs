/*
 * Static imports of the native navigation interface: its type and the send functions an element
 * that implements it answers. The helpers that build and parse navigation events, messages and
 * queries forward to their imports in Functions. New events, messages and queries belong to the
 * caller.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// No instance state exists here: every member is static, either a DllImport bound through the
	/// "GstVideo" library name or a one-line body that passes its arguments unchanged to the
	/// Functions method of matching name and returns its result. Callers can therefore reach all
	/// navigation calls through this one type without caring which form a call has.
	/// </summary>
	public class Navigation
	{
		/// <summary>
		/// GType is a pointer-sized integer in GLib, so nuint keeps the right width on both 32-bit
		/// and 64-bit hosts.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_get_type")]
		public static extern nuint GetGType();

		/// <summary>
		/// The navigation target is a raw IntPtr, so no reference is taken or dropped here; the
		/// caller must keep the native element alive for the duration of the call.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_send_command")]
		public static extern void SendCommand(IntPtr navigation, GstVideo.NavigationCommand command);

		/// <summary>Takes over the structure passed in.</summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_send_event")]
		public static extern void SendEvent(IntPtr navigation, Gst.Internal.StructureHandle structure);

		/// <summary>Takes over the event passed in.</summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_send_event_simple")]
		[Version("1.22")]
		public static extern void SendEventSimple(IntPtr navigation, Gst.Internal.EventHandle @event);

		/// <summary>
		/// Both strings go through non-nullable UTF-8 handles, so neither the event name nor the
		/// key name may be null when they are converted for native code.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_send_key_event")]
		public static extern void SendKeyEvent(IntPtr navigation, GLib.Internal.NonNullableUtf8StringHandle @event, GLib.Internal.NonNullableUtf8StringHandle key);

		/// <summary>
		/// The button number and the coordinates reach native code unchanged; nothing here checks
		/// their range.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_send_mouse_event")]
		public static extern void SendMouseEvent(IntPtr navigation, GLib.Internal.NonNullableUtf8StringHandle @event, int button, double x, double y);

		/// <summary>
		/// The Version attribute records 1.18 for this entry point, as with SendEventSimple at
		/// 1.22; if the loaded library lacks the symbol, the call fails with
		/// EntryPointNotFoundException rather than at load time.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_send_mouse_scroll_event")]
		[Version("1.18")]
		public static extern void SendMouseScrollEvent(IntPtr navigation, double x, double y, double deltaX, double deltaY);

		/// <summary>
		/// The coordinates come back through out parameters alongside the bool result, so callers
		/// should read x and y only after checking that result.
		/// </summary>
		public static bool EventGetCoordinates(Gst.Internal.EventHandle @event, out double x, out double y) => Functions.NavigationEventGetCoordinates(@event, out x, out y);

		public static GstVideo.NavigationEventType EventGetType(Gst.Internal.EventHandle @event) => Functions.NavigationEventGetType(@event);

		/// <summary>
		/// The EventNew helpers below return owned handles that drop their reference on dispose,
		/// while the get and parse helpers take the base EventHandle, so owned and unowned events
		/// can be read alike.
		/// </summary>
		public static Gst.Internal.EventOwnedHandle EventNewCommand(GstVideo.NavigationCommand command) => Functions.NavigationEventNewCommand(command);

		public static Gst.Internal.EventOwnedHandle EventNewKeyPress(GLib.Internal.NonNullableUtf8StringHandle key, GstVideo.NavigationModifierType state) => Functions.NavigationEventNewKeyPress(key, state);

		public static Gst.Internal.EventOwnedHandle EventNewKeyRelease(GLib.Internal.NonNullableUtf8StringHandle key, GstVideo.NavigationModifierType state) => Functions.NavigationEventNewKeyRelease(key, state);

		public static Gst.Internal.EventOwnedHandle EventNewMouseButtonPress(int button, double x, double y, GstVideo.NavigationModifierType state) => Functions.NavigationEventNewMouseButtonPress(button, x, y, state);

		public static Gst.Internal.EventOwnedHandle EventNewMouseButtonRelease(int button, double x, double y, GstVideo.NavigationModifierType state) => Functions.NavigationEventNewMouseButtonRelease(button, x, y, state);

		public static Gst.Internal.EventOwnedHandle EventNewMouseDoubleClick(int button, double x, double y, GstVideo.NavigationModifierType state) => Functions.NavigationEventNewMouseDoubleClick(button, x, y, state);

		public static Gst.Internal.EventOwnedHandle EventNewMouseMove(double x, double y, GstVideo.NavigationModifierType state) => Functions.NavigationEventNewMouseMove(x, y, state);

		public static Gst.Internal.EventOwnedHandle EventNewMouseScroll(double x, double y, double deltaX, double deltaY, GstVideo.NavigationModifierType state) => Functions.NavigationEventNewMouseScroll(x, y, deltaX, deltaY, state);

		public static Gst.Internal.EventOwnedHandle EventNewTouchCancel(GstVideo.NavigationModifierType state) => Functions.NavigationEventNewTouchCancel(state);

		/// <summary>
		/// Touch down and touch motion carry identifier, position and pressure, while touch up
		/// below carries no pressure; EventParseTouchUpEvent likewise returns none.
		/// </summary>
		public static Gst.Internal.EventOwnedHandle EventNewTouchDown(uint identifier, double x, double y, double pressure, GstVideo.NavigationModifierType state) => Functions.NavigationEventNewTouchDown(identifier, x, y, pressure, state);

		public static Gst.Internal.EventOwnedHandle EventNewTouchFrame(GstVideo.NavigationModifierType state) => Functions.NavigationEventNewTouchFrame(state);

		public static Gst.Internal.EventOwnedHandle EventNewTouchMotion(uint identifier, double x, double y, double pressure, GstVideo.NavigationModifierType state) => Functions.NavigationEventNewTouchMotion(identifier, x, y, pressure, state);

		public static Gst.Internal.EventOwnedHandle EventNewTouchUp(uint identifier, double x, double y, GstVideo.NavigationModifierType state) => Functions.NavigationEventNewTouchUp(identifier, x, y, state);

		/// <summary>
		/// Unlike its neighbours, this parser is a direct import; the key comes back as an unowned
		/// string handle, which is not freed through that handle and stays tied to the event it was
		/// read from.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_parse_key_event")]
		public static extern bool EventParseKeyEvent(Gst.Internal.EventHandle @event, out GLib.Internal.NonNullableUtf8StringUnownedHandle key);

		/// <summary>
		/// The state is passed by ref, not out, so its value goes in and may be overwritten; it
		/// must be initialized before the call.
		/// </summary>
		public static bool EventParseModifierState(Gst.Internal.EventHandle @event, ref GstVideo.NavigationModifierType state) => Functions.NavigationEventParseModifierState(@event, ref state);

		public static bool EventParseMouseButtonEvent(Gst.Internal.EventHandle @event, out int button, out double x, out double y) => Functions.NavigationEventParseMouseButtonEvent(@event, out button, out x, out y);

		public static bool EventParseMouseMoveEvent(Gst.Internal.EventHandle @event, out double x, out double y) => Functions.NavigationEventParseMouseMoveEvent(@event, out x, out y);

		public static bool EventParseMouseScrollEvent(Gst.Internal.EventHandle @event, out double x, out double y, out double deltaX, out double deltaY) => Functions.NavigationEventParseMouseScrollEvent(@event, out x, out y, out deltaX, out deltaY);

		public static bool EventParseTouchEvent(Gst.Internal.EventHandle @event, out uint identifier, out double x, out double y, out double pressure) => Functions.NavigationEventParseTouchEvent(@event, out identifier, out x, out y, out pressure);

		public static bool EventParseTouchUpEvent(Gst.Internal.EventHandle @event, out uint identifier, out double x, out double y) => Functions.NavigationEventParseTouchUpEvent(@event, out identifier, out x, out y);

		public static bool EventSetCoordinates(Gst.Internal.EventHandle @event, double x, double y) => Functions.NavigationEventSetCoordinates(@event, x, y);

		/// <summary>
		/// The message helpers follow the same split as the events: MessageNew calls return owned
		/// handles, and the get and parse calls read any MessageHandle.
		/// </summary>
		public static GstVideo.NavigationMessageType MessageGetType(Gst.Internal.MessageHandle message) => Functions.NavigationMessageGetType(message);

		/// <summary>
		/// The src is a raw pointer to the posting object, taken as given with no reference
		/// handling on the managed side.
		/// </summary>
		public static Gst.Internal.MessageOwnedHandle MessageNewAnglesChanged(IntPtr src, uint curAngle, uint nAngles) => Functions.NavigationMessageNewAnglesChanged(src, curAngle, nAngles);

		public static Gst.Internal.MessageOwnedHandle MessageNewCommandsChanged(IntPtr src) => Functions.NavigationMessageNewCommandsChanged(src);

		public static Gst.Internal.MessageOwnedHandle MessageNewEvent(IntPtr src, Gst.Internal.EventHandle @event) => Functions.NavigationMessageNewEvent(src, @event);

		public static Gst.Internal.MessageOwnedHandle MessageNewMouseOver(IntPtr src, bool active) => Functions.NavigationMessageNewMouseOver(src, active);

		public static bool MessageParseAnglesChanged(Gst.Internal.MessageHandle message, out uint curAngle, out uint nAngles) => Functions.NavigationMessageParseAnglesChanged(message, out curAngle, out nAngles);

		public static bool MessageParseMouseOver(Gst.Internal.MessageHandle message, out bool active) => Functions.NavigationMessageParseMouseOver(message, out active);

		/// <summary>
		/// The query helpers pair up: QueryNew creates an owned query, the answering element fills
		/// it with QuerySetAngles, and the asker reads it back with QueryParseAngles or
		/// QueryParseCommandsLength.
		/// </summary>
		public static GstVideo.NavigationQueryType QueryGetType(Gst.Internal.QueryHandle query) => Functions.NavigationQueryGetType(query);

		public static Gst.Internal.QueryOwnedHandle QueryNewAngles() => Functions.NavigationQueryNewAngles();

		public static Gst.Internal.QueryOwnedHandle QueryNewCommands() => Functions.NavigationQueryNewCommands();

		public static bool QueryParseAngles(Gst.Internal.QueryHandle query, out uint curAngle, out uint nAngles) => Functions.NavigationQueryParseAngles(query, out curAngle, out nAngles);

		/// <summary>
		/// This yields only the number of entries in the query's command list; nothing here reads
		/// the commands themselves.
		/// </summary>
		public static bool QueryParseCommandsLength(Gst.Internal.QueryHandle query, out uint nCmds) => Functions.NavigationQueryParseCommandsLength(query, out nCmds);

		/// <summary>
		/// This returns nothing, so the caller gets no sign of whether the answer was written.
		/// </summary>
		public static void QuerySetAngles(Gst.Internal.QueryHandle query, uint curAngle, uint nAngles) => Functions.NavigationQuerySetAngles(query, curAngle, nAngles);
	}
}
