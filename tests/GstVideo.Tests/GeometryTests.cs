/*
 * Checks the resampler's table setup and the pure geometry helpers (display ratio, framerate
 * guess, aspect check, tile index and rectangle centring) against values worked out by hand.
 */
using Xunit;

namespace GstVideo.Tests
{
	public class GeometryTests
	{
		[Fact]
		public void ResamplerInitFillsItsTables()
		{
			Module.Initialize();
			var resampler = new VideoResampler();
			Assert.True(resampler.Init(VideoResamplerMethod.Linear, VideoResamplerFlags.None, 160, 0, 0, 320, 160, Native.Structure("options")));
			Assert.Equal(320, resampler.InSize);
			Assert.Equal(160, resampler.OutSize);
			Assert.NotEqual(0, resampler.Offset);
			resampler.Clear();
		}

		[Fact]
		public void GeometryHelpersComputeRatiosRatesAndTiles()
		{
			Module.Initialize();
			Assert.True(Functions.VideoCalculateDisplayRatio(out var darN, out var darD, 720, 576, 16, 15, 1, 1));
			// 720 * 16 : 576 * 15 = 11520 : 8640, which reduces to 4:3 on a square-pixel display.
			Assert.Equal((4u, 3u), (darN, darD));
			Assert.True(Functions.VideoGuessFramerate((Gst.ClockTime) 40_000_000ul, out var fpsN, out var fpsD));
			Assert.Equal((25, 1), (fpsN, fpsD));
			Assert.True(Functions.VideoGuessFramerate((Gst.ClockTime) 33_333_333ul, out fpsN, out fpsD));
			// 33,333,333 ns is guessed as 30/1, not 30000/1001.
			Assert.Equal((30, 1), (fpsN, fpsD));
			Assert.True(Functions.VideoIsCommonAspectRatio(1920, 1080, 1, 1));
			Assert.False(Functions.VideoIsCommonAspectRatio(1000, 999, 1, 1));
			// In linear tile mode the index is y * x_tiles + x = 1 * 4 + 1 = 5.
			Assert.Equal(5u, Functions.VideoTileGetIndex(VideoTileMode.Linear, 1, 1, 4, 4));

			Functions.VideoCenterRect(new VideoRectangle { W = 100, H = 50 }, new VideoRectangle { W = 200, H = 200 }, out var centered, true);
			// With scaling, the 2:1 source fills the width as 200x100 and is centred at y = (200 -
			// 100) / 2 = 50.
			Assert.Equal((0, 50, 200, 100), (centered.X, centered.Y, centered.W, centered.H));
		}
	}
}
