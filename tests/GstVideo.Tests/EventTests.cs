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
			Assert.False(Functions.VideoEventParseDownstreamForceKeyUnit(upstream, out _, out _, out _, out _, out _));

			var downstream = Functions.VideoEventNewDownstreamForceKeyUnit((Gst.ClockTime) 1ul, (Gst.ClockTime) 2ul, (Gst.ClockTime) 3ul, false, 7);
			Assert.True(Functions.VideoEventParseDownstreamForceKeyUnit(downstream, out var timestamp, out _, out _, out _, out count));
			Assert.Equal((1ul, 7u), ((ulong) timestamp, count));

			var still = Functions.VideoEventNewStillFrame(true);
			Assert.False(Functions.VideoEventIsForceKeyUnit(still));
			Assert.True(Functions.VideoEventParseStillFrame(still, out var inStill));
			Assert.True(inStill);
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
			Assert.True(Functions.NavigationEventParseModifierState(key!, ref state));
			Assert.Equal(NavigationModifierType.ShiftMask, state);

			var move = Functions.NavigationEventNewMouseMove(10.5, 20, NavigationModifierType.None);
			Assert.True(Functions.NavigationEventSetCoordinates(move!, 1, 2));
			Assert.True(Functions.NavigationEventGetCoordinates(move!, out var x, out var y));
			Assert.Equal((1.0, 2.0), (x, y));
			Assert.False(Functions.NavigationEventParseKeyEvent(move!, out _));

			var command = Functions.NavigationEventNewCommand(NavigationCommand.Menu1);
			Assert.Equal(NavigationEventType.Command, Functions.NavigationEventGetType(command!));
		}
	}
}
