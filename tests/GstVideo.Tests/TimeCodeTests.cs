using Xunit;

namespace GstVideo.Tests
{
	public class TimeCodeTests
	{
		[Fact]
		public void TimeCodeParsesCountsAndPrints()
		{
			Module.Initialize();
			var tc = VideoTimeCode.NewFromString("01:02:03:04");
			Assert.NotNull(tc);
			Assert.Equal((1u, 2u, 3u, 4u), (tc!.Hours, tc.Minutes, tc.Seconds, tc.Frames));
			Assert.Null(VideoTimeCode.NewFromString("not a time code"));

			var config = VideoTimeCode.NewEmpty();
			Assert.False(config.IsValid());
			config.Init(25, 1, null, VideoTimeCodeFlags.None, 0, 0, 59, 24, 0);
			Assert.True(config.IsValid());
			config.IncrementFrame();
			Assert.Equal("00:01:00:00", config.ToString());
			Assert.Equal(1500ul, config.FramesSinceDailyJam());
			config.AddFrames(25);
			Assert.Equal(61_000_000_000ul, config.NsecSinceDailyJam());

			var later = config.AddInterval(VideoTimeCodeInterval.New(0, 0, 1, 0));
			Assert.Equal("00:01:02:00", later!.ToString());
			Assert.Equal(-1, config.Compare(later));
			Assert.Equal(0, later.Copy().Compare(later));
		}
	}
}
