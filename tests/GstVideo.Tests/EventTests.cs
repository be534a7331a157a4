/*
 * Builds video and navigation events, messages and queries through the bindings and parses each
 * one back. Every test checks that the values it put in come out again. It also checks that each
 * parser rejects objects of the wrong kind by returning false, or that their type reads as
 * Invalid. The NavigationHelper statics are covered alongside the Functions entry points.
 */
using Xunit;

namespace GstVideo.Tests
{
	public class EventTests
	{
		[Fact]
		public void ForceKeyUnitAndStillFrameEventsParseBack()
		{
			Module.Initialize();
			var upstream = Functions.VideoEventNewUpstreamForceKeyUnit((Gst.ClockTime) 5000ul, true, 3);
			Assert.True(Functions.VideoEventIsForceKeyUnit(upstream));
			Assert.True(Functions.VideoEventParseUpstreamForceKeyUnit(upstream, out var runningTime, out var allHeaders, out var count));
			Assert.Equal((5000ul, true, 3u), ((ulong) runningTime, allHeaders, count));
			// The downstream parser rejects an upstream force-key-unit event and returns false.
			Assert.False(Functions.VideoEventParseDownstreamForceKeyUnit(upstream, out _, out _, out _, out _, out _));

			var downstream = Functions.VideoEventNewDownstreamForceKeyUnit((Gst.ClockTime) 1ul, (Gst.ClockTime) 2ul, (Gst.ClockTime) 3ul, false, 7);
			Assert.True(Functions.VideoEventParseDownstreamForceKeyUnit(downstream, out var timestamp, out _, out _, out _, out count));
			// Only the timestamp and the count are checked. The stream time, running time and
			// all-headers outputs are discarded.
			Assert.Equal((1ul, 7u), ((ulong) timestamp, count));

			var still = Functions.VideoEventNewStillFrame(true);
			Assert.False(Functions.VideoEventIsForceKeyUnit(still));
			Assert.True(Functions.VideoEventParseStillFrame(still, out var inStill));
			Assert.True(inStill);
			// A navigation touch-frame event is not a still-frame event, so parsing it fails.
			Assert.False(Functions.VideoEventParseStillFrame(Functions.NavigationEventNewTouchFrame(NavigationModifierType.None)!, out _));
		}

		[Fact]
		public void NavigationEventsCarryTheirValues()
		{
			Module.Initialize();
			var key = Functions.NavigationEventNewKeyPress("a", NavigationModifierType.ShiftMask);
			Assert.Equal(NavigationEventType.KeyPress, Functions.NavigationEventGetType(key!));
			Assert.True(Functions.NavigationEventParseKeyEvent(key!, out var name));
			Assert.Equal("a", name);
			var state = NavigationModifierType.None;
			// state is passed by ref and overwritten with the event's modifiers, Shift here.
			Assert.True(Functions.NavigationEventParseModifierState(key!, ref state));
			Assert.Equal(NavigationModifierType.ShiftMask, state);

			var move = Functions.NavigationEventNewMouseMove(10.5, 20, NavigationModifierType.None);
			// SetCoordinates replaces the 10.5, 20 the event was made with, so reading back gives
			// 1, 2.
			Assert.True(Functions.NavigationEventSetCoordinates(move!, 1, 2));
			Assert.True(Functions.NavigationEventGetCoordinates(move!, out var x, out var y));
			Assert.Equal((1.0, 2.0), (x, y));
			Assert.False(Functions.NavigationEventParseKeyEvent(move!, out _));

			var command = Functions.NavigationEventNewCommand(NavigationCommand.Menu1);
			Assert.Equal(NavigationEventType.Command, Functions.NavigationEventGetType(command!));
			// A still-frame event is not a navigation event, so its type reads as Invalid.
			Assert.Equal(NavigationEventType.Invalid, Functions.NavigationEventGetType(Functions.VideoEventNewStillFrame(true)));

			Assert.True(NavigationHelper.EventParseMouseButtonEvent(NavigationHelper.EventNewMouseButtonRelease(3, 4, 5, NavigationModifierType.None), out var button, out x, out y));
			Assert.Equal((3, 4.0, 5.0), (button, x, y));
			// Scroll events carry x, y and the two deltas; only the deltas 0.5 and -1 are checked.
			Assert.True(NavigationHelper.EventParseMouseScrollEvent(NavigationHelper.EventNewMouseScroll(1, 2, 0.5, -1, NavigationModifierType.None), out _, out _, out var dx, out var dy));
			Assert.Equal((0.5, -1.0), (dx, dy));
			Assert.True(NavigationHelper.EventParseTouchEvent(NavigationHelper.EventNewTouchDown(7, 8, 9, 0.25, NavigationModifierType.None), out var id, out x, out y, out var pressure));
			Assert.Equal((7u, 8.0, 9.0, 0.25), (id, x, y, pressure));
			// Touch motion is parsed with the same call as touch down.
			Assert.True(NavigationHelper.EventParseTouchEvent(NavigationHelper.EventNewTouchMotion(7, 1, 1, 1, NavigationModifierType.None), out id, out _, out _, out _));
			// Touch up carries no pressure, so it has its own parser with three outputs.
			Assert.True(NavigationHelper.EventParseTouchUpEvent(NavigationHelper.EventNewTouchUp(7, 2, 3, NavigationModifierType.None), out id, out x, out _));
			Assert.Equal((7u, 2.0), (id, x));
			Assert.Equal(NavigationEventType.TouchFrame, NavigationHelper.EventGetType(NavigationHelper.EventNewTouchFrame(NavigationModifierType.None)));
			Assert.Equal(NavigationEventType.TouchCancel, NavigationHelper.EventGetType(NavigationHelper.EventNewTouchCancel(NavigationModifierType.None)));
			Assert.Equal(NavigationEventType.KeyRelease, NavigationHelper.EventGetType(NavigationHelper.EventNewKeyRelease("b", NavigationModifierType.None)));
		}

		[Fact]
		public void NavigationMessagesAndQueriesParseBack()
		{
			Module.Initialize();
			var source = GObject.Internal.InstanceWrapper.WrapHandle<Gst.Element>(ElementInterfaceTests.Element("fakesink"), true);
			var angles = NavigationHelper.MessageNewAnglesChanged(source, 1, 3);
			Assert.Equal(NavigationMessageType.AnglesChanged, NavigationHelper.MessageGetType(angles));
			Assert.True(NavigationHelper.MessageParseAnglesChanged(angles, out var current, out var count));
			Assert.Equal((1u, 3u), (current, count));
			Assert.Equal(NavigationMessageType.CommandsChanged, NavigationHelper.MessageGetType(NavigationHelper.MessageNewCommandsChanged(source)));
			Assert.Equal(NavigationMessageType.Event, NavigationHelper.MessageGetType(NavigationHelper.MessageNewEvent(source, NavigationHelper.EventNewTouchFrame(NavigationModifierType.None))));

			var query = NavigationHelper.QueryNewAngles();
			Assert.Equal(NavigationQueryType.Angles, NavigationHelper.QueryGetType(query));
			// QuerySetAngles fills in the answer fields that QueryParseAngles then reads.
			NavigationHelper.QuerySetAngles(query, 2, 4);
			Assert.True(NavigationHelper.QueryParseAngles(query, out current, out count));
			Assert.Equal((2u, 4u), (current, count));
			var commands = NavigationHelper.QueryNewCommands();
			Assert.Equal(NavigationQueryType.Commands, NavigationHelper.QueryGetType(commands));
			Assert.True(NavigationHelper.QueryParseCommandsLength(commands, out var nCommands));
			// A freshly made commands query holds no commands, so its length is 0.
			Assert.Equal(0u, nCommands);
		}
	}
}
