/*
 * Checks video time code parsing, validation, frame arithmetic, date-time construction and
 * interval addition. Most cases use 25 frames per second. One case uses 30000/1001 drop-frame
 * timing.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace GstVideo.Tests
{
	public class TimeCodeTests
	{
		[DllImport("libglib-2.0.so.0")]
		private static extern IntPtr g_date_time_new_utc(int year, int month, int day, int hour, int minute, double seconds);

		/// <summary>
		/// Builds a UTC GLib date time at the given hour, used as the daily jam for time codes.
		/// </summary>
		private static GLib.DateTime Utc(int hour) => new(new GLib.Internal.DateTimeOwnedHandle(g_date_time_new_utc(2026, 12, 25, hour, 0, 0)));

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
			// 00:01:00:00 at 25 fps is 60*25 = 1500 frames since the jam.
			Assert.Equal(1500ul, config.FramesSinceDailyJam());
			config.AddFrames(25);
			// Adding 25 frames gives 1525 frames. 1525 / 25 = 61 seconds, which is 61e9 ns.
			Assert.Equal(61_000_000_000ul, config.NsecSinceDailyJam());

			var later = config.AddInterval(VideoTimeCodeInterval.New(0, 0, 1, 0));
			Assert.Equal("00:01:02:00", later!.ToString());
			// config is 00:01:01:00, one second before later, so it compares as less.
			Assert.Equal(-1, config.Compare(later));
			Assert.Equal(0, later.Copy().Compare(later));
		}

		[Fact]
		public void DateTimesAndIntervalsMakeTimeCodes()
		{
			Module.Initialize();
			var fromDate = VideoTimeCode.NewFromDateTime(25, 1, Utc(10), VideoTimeCodeFlags.None, 0);
			// Built from a date time at 10:00, the time code starts at 10:00:00:00.
			Assert.Equal("10:00:00:00", fromDate.ToString());
			Assert.NotNull(fromDate.ToDateTime());
			var jammed = VideoTimeCode.New(25, 1, Utc(9), VideoTimeCodeFlags.None, 1, 2, 3, 4, 0);
			Assert.Equal("01:02:03:04", jammed.ToString());

			var interval = VideoTimeCodeInterval.NewFromString("00:00:01:05");
			Assert.Equal((1u, 5u), (interval!.Seconds, interval.Frames));
			interval.Init(0, 1, 0, 0);
			// The interval is re-initialised to one minute, so 01:02:03:04 moves to 01:03:03:04.
			Assert.Equal("01:03:03:04", jammed.AddInterval(interval.Copy())!.ToString());
		}

		[Fact]
		public void DropFrameSkipsFrameNumbersAndBadFramesAreInvalid()
		{
			Module.Initialize();
			var tc = VideoTimeCode.NewEmpty();
			tc.Init(30000, 1001, null, VideoTimeCodeFlags.DropFrame, 0, 0, 59, 29, 0);
			tc.IncrementFrame();
			// Drop-frame timing skips frame numbers 00 and 01 at the start of most minutes, so
			// 00:00:59;29 advances to 00:01:00;02.
			Assert.Equal("00:01:00;02", tc.ToString());
			Assert.Equal(2u, VideoTimeCode.NewFromString("10:00:00;02")!.Frames);

			tc.Init(25, 1, null, VideoTimeCodeFlags.None, 0, 0, 0, 30, 0);
			// Frame numbers at 25 fps run from 0 to 24, so frame 30 makes the time code invalid.
			Assert.False(tc.IsValid());
		}
	}
}
