/*
 * Gives managed code both sides of the native navigation interface. An object that implements it
 * receives commands and key, mouse and scroll input through the Navigation methods.
 * NavigationHelper's static methods build navigation events, messages and queries and read their
 * fields back. Each helper and Send method calls the matching function in Internal.Navigation,
 * passing raw handles in and wrapping any result in a new Gst.Event, Gst.Message or Gst.Query. A
 * typical round trip builds an event with an EventNew method, checks it with EventGetType, then
 * reads it with the matching EventParse method.
 */
namespace GstVideo
{
    using System;
    using GLib;
    using GObject;
    using Gst;

    /// <summary>
    /// Contract for native objects that accept navigation input; NavigationHelper is the
    /// implementation here, and it sends each call to native code with its own handle.
    /// </summary>
    public interface Navigation : GObject.NativeObject, GObject.GTypeProvider
    {
        /// <summary>
        /// Static interface member, so generic code constrained on GTypeProvider gets the
        /// navigation GType without an instance; it returns the same value as
        /// NavigationHelper.GetGType.
        /// </summary>
        static GObject.Type GObject.GTypeProvider.GetGType() => (GObject.Type)Internal.Navigation.GetGType();

        void SendCommand(NavigationCommand command);
        void SendEvent(Gst.Structure structure);

        /// <summary>
        /// Takes a ready-built Gst.Event, such as one from the NavigationHelper EventNew methods,
        /// instead of a structure or strings.
        /// </summary>
        [Version("1.22")]
        void SendEventSimple(Gst.Event @event);
        void SendKeyEvent(string @event, string key);
        void SendMouseEvent(string @event, int button, double x, double y);

        [Version("1.18")]
        void SendMouseScrollEvent(double x, double y, double deltaX, double deltaY);
    }

    /// <summary>
    /// Managed wrapper for any native object exposing the navigation interface; it keeps no state
    /// beyond the object handle inherited from GObject.Object.
    /// </summary>
    public sealed class NavigationHelper : GObject.Object, Navigation, GObject.InstanceFactory
    {
        public NavigationHelper(GObject.Internal.ObjectHandle handle) : base(handle) { }

        /// <summary>
        /// Wraps a raw native pointer; ownsHandle tells the new ObjectHandle whether it holds the
        /// reference it is given.
        /// </summary>
        static object GObject.InstanceFactory.Create(nint handle, bool ownsHandle)
        {
            return new NavigationHelper(new GObject.Internal.ObjectHandle(handle, ownsHandle));
        }

        public static GObject.Type GetGType() => (GObject.Type)Internal.Navigation.GetGType();

        /// <summary>
        /// Reads the position carried by an event into x and y; the bool result is the native
        /// success flag, so check it before using x and y.
        /// </summary>
        [Version("1.22")]
        public static bool EventGetCoordinates(Gst.Event @event, out double x, out double y)
        {
            return Internal.Navigation.EventGetCoordinates(@event.Handle, out x, out y);
        }

        /// <summary>
        /// Classifies an event so the caller can pick the matching parser, for example
        /// EventParseMouseMoveEvent for a move and EventParseMouseButtonEvent for a press.
        /// </summary>
        public static NavigationEventType EventGetType(Gst.Event @event)
        {
            return Internal.Navigation.EventGetType(@event.Handle);
        }

        [Version("1.22")]
        public static Gst.Event EventNewCommand(NavigationCommand command)
        {
            return new Gst.Event(Internal.Navigation.EventNewCommand(command));
        }

        /// <summary>
        /// The key name becomes a native UTF-8 string that the using declaration disposes when the
        /// method returns, after the native event has been built from it.
        /// </summary>
        [Version("1.22")]
        public static Gst.Event EventNewKeyPress(string key, NavigationModifierType state)
        {
            using var keyHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(key);
            return new Gst.Event(Internal.Navigation.EventNewKeyPress(keyHandle, state));
        }

        [Version("1.22")]
        public static Gst.Event EventNewKeyRelease(string key, NavigationModifierType state)
        {
            using var keyHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(key);
            return new Gst.Event(Internal.Navigation.EventNewKeyRelease(keyHandle, state));
        }

        /// <summary>
        /// button, x, y and the modifier state go to native code unchanged, and the new native
        /// event is wrapped in a Gst.Event.
        /// </summary>
        [Version("1.22")]
        public static Gst.Event EventNewMouseButtonPress(int button, double x, double y, NavigationModifierType state)
        {
            return new Gst.Event(Internal.Navigation.EventNewMouseButtonPress(button, x, y, state));
        }

        [Version("1.22")]
        public static Gst.Event EventNewMouseButtonRelease(int button, double x, double y, NavigationModifierType state)
        {
            return new Gst.Event(Internal.Navigation.EventNewMouseButtonRelease(button, x, y, state));
        }

        [Version("1.26")]
        public static Gst.Event EventNewMouseDoubleClick(int button, double x, double y, NavigationModifierType state)
        {
            return new Gst.Event(Internal.Navigation.EventNewMouseDoubleClick(button, x, y, state));
        }

        [Version("1.22")]
        public static Gst.Event EventNewMouseMove(double x, double y, NavigationModifierType state)
        {
            return new Gst.Event(Internal.Navigation.EventNewMouseMove(x, y, state));
        }

        /// <summary>
        /// x and y give the pointer position, while deltaX and deltaY give the scroll amount on
        /// each axis.
        /// </summary>
        [Version("1.22")]
        public static Gst.Event EventNewMouseScroll(double x, double y, double deltaX, double deltaY, NavigationModifierType state)
        {
            return new Gst.Event(Internal.Navigation.EventNewMouseScroll(x, y, deltaX, deltaY, state));
        }

        [Version("1.22")]
        public static Gst.Event EventNewTouchCancel(NavigationModifierType state)
        {
            return new Gst.Event(Internal.Navigation.EventNewTouchCancel(state));
        }

        /// <summary>
        /// identifier links the down, motion and up events of one touch point; pressure travels
        /// with the position.
        /// </summary>
        [Version("1.22")]
        public static Gst.Event EventNewTouchDown(uint identifier, double x, double y, double pressure, NavigationModifierType state)
        {
            return new Gst.Event(Internal.Navigation.EventNewTouchDown(identifier, x, y, pressure, state));
        }

        [Version("1.22")]
        public static Gst.Event EventNewTouchFrame(NavigationModifierType state)
        {
            return new Gst.Event(Internal.Navigation.EventNewTouchFrame(state));
        }

        [Version("1.22")]
        public static Gst.Event EventNewTouchMotion(uint identifier, double x, double y, double pressure, NavigationModifierType state)
        {
            return new Gst.Event(Internal.Navigation.EventNewTouchMotion(identifier, x, y, pressure, state));
        }

        /// <summary>
        /// The up event takes no pressure, which is why EventParseTouchUpEvent has one out value
        /// fewer than EventParseTouchEvent.
        /// </summary>
        [Version("1.22")]
        public static Gst.Event EventNewTouchUp(uint identifier, double x, double y, NavigationModifierType state)
        {
            return new Gst.Event(Internal.Navigation.EventNewTouchUp(identifier, x, y, state));
        }

        /// <summary>
        /// The native call fills an unowned string handle; it is converted to a managed string
        /// first and only then disposed, so key stays usable after the call. The result is the
        /// native success flag.
        /// </summary>
        public static bool EventParseKeyEvent(Gst.Event @event, out string key)
        {
            var result = Internal.Navigation.EventParseKeyEvent(@event.Handle, out GLib.Internal.NonNullableUtf8StringUnownedHandle keyHandle);
            key = keyHandle.ConvertToString();
            keyHandle.Dispose();
            return result;
        }

        /// <summary>
        /// state is ref, not out, so it must hold a value before the call; the native side may
        /// overwrite it with the event's modifiers.
        /// </summary>
        [Version("1.22")]
        public static bool EventParseModifierState(Gst.Event @event, ref NavigationModifierType state)
        {
            return Internal.Navigation.EventParseModifierState(@event.Handle, ref state);
        }

        public static bool EventParseMouseButtonEvent(Gst.Event @event, out int button, out double x, out double y)
        {
            return Internal.Navigation.EventParseMouseButtonEvent(@event.Handle, out button, out x, out y);
        }

        public static bool EventParseMouseMoveEvent(Gst.Event @event, out double x, out double y)
        {
            return Internal.Navigation.EventParseMouseMoveEvent(@event.Handle, out x, out y);
        }

        [Version("1.18")]
        public static bool EventParseMouseScrollEvent(Gst.Event @event, out double x, out double y, out double deltaX, out double deltaY)
        {
            return Internal.Navigation.EventParseMouseScrollEvent(@event.Handle, out x, out y, out deltaX, out deltaY);
        }

        [Version("1.22")]
        public static bool EventParseTouchEvent(Gst.Event @event, out uint identifier, out double x, out double y, out double pressure)
        {
            return Internal.Navigation.EventParseTouchEvent(@event.Handle, out identifier, out x, out y, out pressure);
        }

        [Version("1.22")]
        public static bool EventParseTouchUpEvent(Gst.Event @event, out uint identifier, out double x, out double y)
        {
            return Internal.Navigation.EventParseTouchUpEvent(@event.Handle, out identifier, out x, out y);
        }

        /// <summary>
        /// Changes the position stored in an existing event rather than building a new one; the
        /// bool result is the native success flag.
        /// </summary>
        [Version("1.22")]
        public static bool EventSetCoordinates(Gst.Event @event, double x, double y)
        {
            return Internal.Navigation.EventSetCoordinates(@event.Handle, x, y);
        }

        /// <summary>
        /// Messages follow the event pattern: MessageGetType classifies, MessageNew methods build
        /// and MessageParse methods read back.
        /// </summary>
        public static NavigationMessageType MessageGetType(Gst.Message message)
        {
            return Internal.Navigation.MessageGetType(message.Handle);
        }

        /// <summary>
        /// Only the raw pointer of src is passed, so src must stay alive until the call returns;
        /// the new native message is wrapped in a Gst.Message.
        /// </summary>
        public static Gst.Message MessageNewAnglesChanged(Gst.Object src, uint curAngle, uint nAngles)
        {
            return new Gst.Message(Internal.Navigation.MessageNewAnglesChanged(src.Handle.DangerousGetHandle(), curAngle, nAngles));
        }

        public static Gst.Message MessageNewCommandsChanged(Gst.Object src)
        {
            return new Gst.Message(Internal.Navigation.MessageNewCommandsChanged(src.Handle.DangerousGetHandle()));
        }

        [Version("1.6")]
        public static Gst.Message MessageNewEvent(Gst.Object src, Gst.Event @event)
        {
            return new Gst.Message(Internal.Navigation.MessageNewEvent(src.Handle.DangerousGetHandle(), @event.Handle));
        }

        public static Gst.Message MessageNewMouseOver(Gst.Object src, bool active)
        {
            return new Gst.Message(Internal.Navigation.MessageNewMouseOver(src.Handle.DangerousGetHandle(), active));
        }

        public static bool MessageParseAnglesChanged(Gst.Message message, out uint curAngle, out uint nAngles)
        {
            return Internal.Navigation.MessageParseAnglesChanged(message.Handle, out curAngle, out nAngles);
        }

        public static bool MessageParseMouseOver(Gst.Message message, out bool active)
        {
            return Internal.Navigation.MessageParseMouseOver(message.Handle, out active);
        }

        /// <summary>
        /// Queries follow the same pattern: a QueryNew method builds the query, the answering side
        /// fills it, for angles with QuerySetAngles, and the asking side reads it with a QueryParse
        /// method.
        /// </summary>
        public static NavigationQueryType QueryGetType(Gst.Query query)
        {
            return Internal.Navigation.QueryGetType(query.Handle);
        }

        public static Gst.Query QueryNewAngles()
        {
            return new Gst.Query(Internal.Navigation.QueryNewAngles());
        }

        public static Gst.Query QueryNewCommands()
        {
            return new Gst.Query(Internal.Navigation.QueryNewCommands());
        }

        public static bool QueryParseAngles(Gst.Query query, out uint curAngle, out uint nAngles)
        {
            return Internal.Navigation.QueryParseAngles(query.Handle, out curAngle, out nAngles);
        }

        /// <summary>
        /// Reads only how many commands the query holds, returned in nCmds.
        /// </summary>
        public static bool QueryParseCommandsLength(Gst.Query query, out uint nCmds)
        {
            return Internal.Navigation.QueryParseCommandsLength(query.Handle, out nCmds);
        }

        public static void QuerySetAngles(Gst.Query query, uint curAngle, uint nAngles)
        {
            Internal.Navigation.QuerySetAngles(query.Handle, curAngle, nAngles);
        }

        /// <summary>
        /// The Send methods act on this object's own native handle.
        /// </summary>
        public void SendCommand(NavigationCommand command)
        {
            Internal.Navigation.SendCommand(Handle.DangerousGetHandle(), command);
        }

        public void SendEvent(Gst.Structure structure)
        {
            Internal.Navigation.SendEvent(Handle.DangerousGetHandle(), structure.Handle.UnownedCopy());
        }

        /// <summary>
        /// Passes a copy of the event handle, because the native function takes over the event it
        /// is given; the caller's Gst.Event stays usable afterwards.
        /// </summary>
        [Version("1.22")]
        public void SendEventSimple(Gst.Event @event)
        {
            Internal.Navigation.SendEventSimple(Handle.DangerousGetHandle(), @event.Handle.UnownedCopy());
        }

        /// <summary>
        /// Both strings become native UTF-8 copies, disposed when the method returns, after the
        /// native call has used them.
        /// </summary>
        public void SendKeyEvent(string @event, string key)
        {
            using var eventHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(@event);
            using var keyHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(key);
            Internal.Navigation.SendKeyEvent(Handle.DangerousGetHandle(), eventHandle, keyHandle);
        }

        public void SendMouseEvent(string @event, int button, double x, double y)
        {
            using var eventHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(@event);
            Internal.Navigation.SendMouseEvent(Handle.DangerousGetHandle(), eventHandle, button, x, y);
        }

        [Version("1.18")]
        public void SendMouseScrollEvent(double x, double y, double deltaX, double deltaY)
        {
            Internal.Navigation.SendMouseScrollEvent(Handle.DangerousGetHandle(), x, y, deltaX, deltaY);
        }
    }

    /// <summary>
    /// Holds the native navigation interface structure behind an owned handle; its only behaviour
    /// is handle-based equality.
    /// </summary>
    public sealed class NavigationInterface
    {
        public Internal.NavigationInterfaceOwnedHandle Handle { get; }

        public NavigationInterface(Internal.NavigationInterfaceOwnedHandle handle)
        {
            Handle = handle;
        }

        /// <summary>
        /// Creates and owns a fresh native structure through NavigationInterfaceOwnedHandle.Create.
        /// </summary>
        public NavigationInterface() : this(Internal.NavigationInterfaceOwnedHandle.Create()) { }

        public bool Equals(NavigationInterface? other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return Handle.Equals(other.Handle);
        }

        /// <summary>
        /// Any object that is not a NavigationInterface becomes null through the as cast and so
        /// compares unequal.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as NavigationInterface);
        }

        /// <summary>
        /// Hashing the handle keeps the hash consistent with Equals: wrappers over equal handles
        /// hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return Handle.GetHashCode();
        }
    }
}
