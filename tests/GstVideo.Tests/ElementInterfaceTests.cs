/*
 * Drives live GStreamer elements through direct P/Invoke. It also provides the helpers the other
 * test classes use: Element makes an owned element, Paused parses a pipeline and blocks until
 * preroll, Probe runs managed code on a pad's streaming thread, and Stop returns a pipeline to
 * NULL. The tests send navigation events upstream from ximagesink and catch them at the source.
 * They post overlay messages on the bus and read them back, and they check the VideoSink and
 * VideoDirection wrappers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;

namespace GstVideo.Tests
{
	public class ElementInterfaceTests
	{
		[DllImport("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_element_factory_make(string factory, string? name);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_object_ref_sink(IntPtr obj);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_parse_launch(string description, IntPtr error);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_bin_get_by_name(IntPtr bin, string name);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern int gst_element_set_state(IntPtr element, int state);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern int gst_element_get_state(IntPtr element, out int state, out int pending, ulong timeout);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_element_get_bus(IntPtr element);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_bus_pop_filtered(IntPtr bus, int types);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_event_get_structure(IntPtr @event);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_element_get_static_pad(IntPtr element, string name);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int PadProbe(IntPtr pad, IntPtr info, IntPtr userData);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern ulong gst_pad_add_probe(IntPtr pad, int mask, PadProbe callback, IntPtr userData, IntPtr destroy);

		/// <summary>
		/// Probe type for upstream events, used to catch navigation events at the source pad.
		/// </summary>
		private const int ProbeEventUpstream = 1 << 7;

		/// <summary>
		/// GST_MESSAGE_ELEMENT, the bus message type that the overlay and navigation helpers post.
		/// </summary>
		private const int ElementMessage = 1 << 15;

		/// <summary>
		/// factory_make returns a floating reference, and ref_sink turns it into one the caller
		/// owns.
		/// </summary>
		internal static IntPtr Element(string factory) => gst_object_ref_sink(gst_element_factory_make(factory, null));

		/// <summary>Starts a pipeline, waits until it has prerolled and returns it with the named element.</summary>
		internal static (IntPtr Pipeline, IntPtr Element) Paused(string description, string name, Action<IntPtr>? prepare = null)
		{
			// Parse errors are not collected. ref_sink takes ownership of the floating pipeline.
			var pipeline = gst_object_ref_sink(gst_parse_launch(description, IntPtr.Zero));
			var element = gst_bin_get_by_name(pipeline, name);
			// prepare runs before any state change, so probes it adds are in place before the
			// first buffer flows.
			prepare?.Invoke(element);
			// State 3 is PAUSED. get_state with the maximum timeout blocks until preroll completes
			// or fails.
			gst_element_set_state(pipeline, 3);
			gst_element_get_state(pipeline, out _, out _, ulong.MaxValue);
			return (pipeline, element);
		}

		/// <summary>
		/// Keeps every probe delegate reachable, so the garbage collector cannot free one whose
		/// function pointer native code still calls. The lock guards tests that add probes in
		/// parallel.
		/// </summary>
		private static readonly List<PadProbe> probes = new();

		/// <summary>Runs the action on the streaming thread for each item of the mask that passes the pad; it gets the probe info.</summary>
		internal static void Probe(IntPtr element, string pad, int mask, Action<IntPtr> action)
		{
			// Returning 1, GST_PAD_PROBE_OK, lets the item pass and keeps the probe installed.
			PadProbe probe = (_, info, _) => { action(info); return 1; };
			lock (probes)
				probes.Add(probe);
			gst_pad_add_probe(gst_element_get_static_pad(element, pad), mask, probe, IntPtr.Zero, IntPtr.Zero);
		}

		internal static IntPtr Pad(IntPtr element, string name) => gst_element_get_static_pad(element, name);

		/// <summary>
		/// State 1 is NULL, which stops streaming.
		/// </summary>
		internal static void Stop(IntPtr pipeline) => gst_element_set_state(pipeline, 1);

		[Fact]
		public void NavigationEventsReachTheElementUpstream()
		{
			Module.Initialize();
			var (pipeline, sink) = Paused("videotestsrc name=src ! ximagesink name=sink", "sink");
			var seen = NavigationEventType.Invalid;
			var seenStructure = IntPtr.Zero;
			Probe(gst_bin_get_by_name(pipeline, "src"), "src", ProbeEventUpstream, info =>
			{
				// In GstPadProbeInfo the data pointer follows the type and id fields at offset 16
				// on 64-bit, and for event probes it is the event.
				var @event = Marshal.ReadIntPtr(info, 16);
				seen = Functions.NavigationEventGetType(new Gst.Event(new Gst.Internal.EventUnownedHandle(@event)));
				seenStructure = gst_event_get_structure(@event);
			});

			// Each assertion placed right after a send relies on the event reaching the probe
			// before the send returns.
			var navigation = GObject.Internal.InstanceWrapper.WrapHandle<NavigationHelper>(sink, true);
			navigation.SendMouseEvent("mouse-button-press", 1, 10, 20);
			Assert.Equal(NavigationEventType.MouseButtonPress, seen);
			navigation.SendEventSimple(Functions.NavigationEventNewKeyPress("Return", NavigationModifierType.None)!);
			Assert.Equal(NavigationEventType.KeyPress, seen);
			navigation.SendKeyEvent("key-release", "a");
			Assert.Equal(NavigationEventType.KeyRelease, seen);
			navigation.SendCommand(NavigationCommand.Menu1);
			Assert.Equal(NavigationEventType.Command, seen);
			navigation.SendMouseScrollEvent(1, 2, 0, 1);
			Assert.Equal(NavigationEventType.MouseScroll, seen);
			// The native call takes over the structure it is given, so the caller's stays its own.
			var structure = Native.Structure("application/x-gst-navigation");
			// The reset means the next assertions pass only if SendEvent produced a new event.
			seenStructure = IntPtr.Zero;
			navigation.SendEvent(structure);
			Assert.NotEqual(IntPtr.Zero, seenStructure);
			Assert.NotEqual(structure.Handle.DangerousGetHandle(), seenStructure);
			structure.Handle.Dispose();
			Stop(pipeline);
		}

		[Fact]
		public void OverlayCallsReachTheSink()
		{
			Module.Initialize();
			var (pipeline, sink) = Paused("videotestsrc ! ximagesink name=sink", "sink");
			var overlay = GObject.Internal.InstanceWrapper.WrapHandle<VideoOverlayHelper>(sink, true);
			// ximagesink leaves set_render_rectangle out, so the native answer is false.
			Assert.False(overlay.SetRenderRectangle(0, 0, 160, 120));
			overlay.HandleEvents(false);
			overlay.Expose();
			overlay.SetWindowHandle(0);
			var bus = gst_element_get_bus(pipeline);
			// Drains the element messages already queued, so the next pop returns the one that
			// PrepareWindowHandle posts.
			while (gst_bus_pop_filtered(bus, ElementMessage) != IntPtr.Zero) { }
			overlay.PrepareWindowHandle();
			Assert.True(Functions.IsVideoOverlayPrepareWindowHandleMessage(new Gst.Message(new Gst.Internal.MessageOwnedHandle(gst_bus_pop_filtered(bus, ElementMessage)))));
			overlay.GotWindowHandle(42);
			var got = gst_bus_pop_filtered(bus, ElementMessage);
			Assert.NotEqual(IntPtr.Zero, got);
			// GotWindowHandle also posts an element message, but not a prepare-window-handle one.
			Assert.False(Functions.IsVideoOverlayPrepareWindowHandleMessage(new Gst.Message(new Gst.Internal.MessageOwnedHandle(got))));
			var message = Functions.NavigationMessageNewMouseOver(GObject.Internal.InstanceWrapper.WrapHandle<Gst.Element>(sink, false), true)!;
			Assert.False(Functions.IsVideoOverlayPrepareWindowHandleMessage(message));
			Assert.Equal(NavigationMessageType.MouseOver, NavigationHelper.MessageGetType(message));
			Assert.True(NavigationHelper.MessageParseMouseOver(message, out var active));
			Assert.True(active);
			Stop(pipeline);
		}

		[Fact]
		public void VideoSinksAreWrappedAsVideoSinkAndCenterRectangles()
		{
			Module.Initialize();
			var sink = GObject.Internal.InstanceWrapper.WrapHandle<Gst.Element>(Element("ximagesink"), true);
			var videoSink = Assert.IsType<VideoSink>(sink);
			Assert.True(videoSink.ShowPrerollFrame);
			videoSink.ShowPrerollFrame = false;
			Assert.False(videoSink.ShowPrerollFrame);

			VideoSink.CenterRect(new VideoRectangle { W = 100, H = 50 }, new VideoRectangle { W = 200, H = 200 }, out var centered, false);
			// Without scaling, the 100x50 source is centred at x = (200 - 100) / 2 = 50 and y =
			// (200 - 50) / 2 = 75.
			Assert.Equal((50, 75, 100, 50), (centered.X, centered.Y, centered.W, centered.H));
		}

		[Fact]
		public void VideoDirectionPropertyGoesThroughTheElement()
		{
			Module.Initialize();
			var flip = GObject.Internal.InstanceWrapper.WrapHandle<VideoDirectionHelper>(Element("videoflip"), true);
			flip.VideoDirection = VideoOrientationMethod._180;
			Assert.Equal(VideoOrientationMethod._180, flip.VideoDirection);
		}
	}
}
