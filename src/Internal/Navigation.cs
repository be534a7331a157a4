/*
 * Static imports of the native navigation interface: its type, the send functions an element that
 * implements it answers, and the helpers that build and parse navigation events, messages and
 * queries. New events, messages and queries belong to the caller.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	public class Navigation
	{
		[DllImport("GstVideo", EntryPoint = "gst_navigation_get_type")]
		public static extern nuint GetGType();

		[DllImport("GstVideo", EntryPoint = "gst_navigation_send_command")]
		public static extern void SendCommand(IntPtr navigation, GstVideo.NavigationCommand command);

		/// <summary>Takes over the structure passed in.</summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_send_event")]
		public static extern void SendEvent(IntPtr navigation, Gst.Internal.StructureHandle structure);

		/// <summary>Takes over the event passed in.</summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_send_event_simple")]
		[Version("1.22")]
		public static extern void SendEventSimple(IntPtr navigation, Gst.Internal.EventHandle @event);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_send_key_event")]
		public static extern void SendKeyEvent(IntPtr navigation, GLib.Internal.NonNullableUtf8StringHandle @event, GLib.Internal.NonNullableUtf8StringHandle key);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_send_mouse_event")]
		public static extern void SendMouseEvent(IntPtr navigation, GLib.Internal.NonNullableUtf8StringHandle @event, int button, double x, double y);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_send_mouse_scroll_event")]
		[Version("1.18")]
		public static extern void SendMouseScrollEvent(IntPtr navigation, double x, double y, double deltaX, double deltaY);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_get_coordinates")]
		[Version("1.22")]
		public static extern bool EventGetCoordinates(Gst.Internal.EventHandle @event, out double x, out double y);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_get_type")]
		public static extern GstVideo.NavigationEventType EventGetType(Gst.Internal.EventHandle @event);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_command")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle EventNewCommand(GstVideo.NavigationCommand command);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_key_press")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle EventNewKeyPress(GLib.Internal.NonNullableUtf8StringHandle key, GstVideo.NavigationModifierType state);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_key_release")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle EventNewKeyRelease(GLib.Internal.NonNullableUtf8StringHandle key, GstVideo.NavigationModifierType state);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_mouse_button_press")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle EventNewMouseButtonPress(int button, double x, double y, GstVideo.NavigationModifierType state);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_mouse_button_release")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle EventNewMouseButtonRelease(int button, double x, double y, GstVideo.NavigationModifierType state);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_mouse_double_click")]
		[Version("1.26")]
		public static extern Gst.Internal.EventOwnedHandle EventNewMouseDoubleClick(int button, double x, double y, GstVideo.NavigationModifierType state);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_mouse_move")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle EventNewMouseMove(double x, double y, GstVideo.NavigationModifierType state);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_mouse_scroll")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle EventNewMouseScroll(double x, double y, double deltaX, double deltaY, GstVideo.NavigationModifierType state);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_touch_cancel")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle EventNewTouchCancel(GstVideo.NavigationModifierType state);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_touch_down")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle EventNewTouchDown(uint identifier, double x, double y, double pressure, GstVideo.NavigationModifierType state);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_touch_frame")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle EventNewTouchFrame(GstVideo.NavigationModifierType state);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_touch_motion")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle EventNewTouchMotion(uint identifier, double x, double y, double pressure, GstVideo.NavigationModifierType state);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_touch_up")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle EventNewTouchUp(uint identifier, double x, double y, GstVideo.NavigationModifierType state);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_parse_key_event")]
		public static extern bool EventParseKeyEvent(Gst.Internal.EventHandle @event, out GLib.Internal.NonNullableUtf8StringUnownedHandle key);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_parse_modifier_state")]
		[Version("1.22")]
		public static extern bool EventParseModifierState(Gst.Internal.EventHandle @event, ref GstVideo.NavigationModifierType state);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_parse_mouse_button_event")]
		public static extern bool EventParseMouseButtonEvent(Gst.Internal.EventHandle @event, out int button, out double x, out double y);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_parse_mouse_move_event")]
		public static extern bool EventParseMouseMoveEvent(Gst.Internal.EventHandle @event, out double x, out double y);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_parse_mouse_scroll_event")]
		[Version("1.18")]
		public static extern bool EventParseMouseScrollEvent(Gst.Internal.EventHandle @event, out double x, out double y, out double deltaX, out double deltaY);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_parse_touch_event")]
		[Version("1.22")]
		public static extern bool EventParseTouchEvent(Gst.Internal.EventHandle @event, out uint identifier, out double x, out double y, out double pressure);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_parse_touch_up_event")]
		[Version("1.22")]
		public static extern bool EventParseTouchUpEvent(Gst.Internal.EventHandle @event, out uint identifier, out double x, out double y);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_set_coordinates")]
		[Version("1.22")]
		public static extern bool EventSetCoordinates(Gst.Internal.EventHandle @event, double x, double y);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_message_get_type")]
		public static extern GstVideo.NavigationMessageType MessageGetType(Gst.Internal.MessageHandle message);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_message_new_angles_changed")]
		public static extern Gst.Internal.MessageOwnedHandle MessageNewAnglesChanged(IntPtr src, uint curAngle, uint nAngles);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_message_new_commands_changed")]
		public static extern Gst.Internal.MessageOwnedHandle MessageNewCommandsChanged(IntPtr src);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_message_new_event")]
		[Version("1.6")]
		public static extern Gst.Internal.MessageOwnedHandle MessageNewEvent(IntPtr src, Gst.Internal.EventHandle @event);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_message_new_mouse_over")]
		public static extern Gst.Internal.MessageOwnedHandle MessageNewMouseOver(IntPtr src, bool active);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_message_parse_angles_changed")]
		public static extern bool MessageParseAnglesChanged(Gst.Internal.MessageHandle message, out uint curAngle, out uint nAngles);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_message_parse_mouse_over")]
		public static extern bool MessageParseMouseOver(Gst.Internal.MessageHandle message, out bool active);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_query_get_type")]
		public static extern GstVideo.NavigationQueryType QueryGetType(Gst.Internal.QueryHandle query);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_query_new_angles")]
		public static extern Gst.Internal.QueryOwnedHandle QueryNewAngles();

		[DllImport("GstVideo", EntryPoint = "gst_navigation_query_new_commands")]
		public static extern Gst.Internal.QueryOwnedHandle QueryNewCommands();

		[DllImport("GstVideo", EntryPoint = "gst_navigation_query_parse_angles")]
		public static extern bool QueryParseAngles(Gst.Internal.QueryHandle query, out uint curAngle, out uint nAngles);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_query_parse_commands_length")]
		public static extern bool QueryParseCommandsLength(Gst.Internal.QueryHandle query, out uint nCmds);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_query_set_angles")]
		public static extern void QuerySetAngles(Gst.Internal.QueryHandle query, uint curAngle, uint nAngles);
	}
}
