using System;
using Xunit;

namespace GstVideo.Tests
{
	public class VideoInfoTests
	{
		[Fact]
		public void I420FrameLayoutAndCapsRoundTrip()
		{
			Module.Initialize();
			var info = new VideoInfo();
			Assert.True(info.SetFormat(VideoFormat.I420, 320, 240));
			Assert.Equal((nuint) 115200, info.Size);
			Assert.Equal(new[] { 320, 160, 160, 0 }, info.Stride);
			Assert.Equal(new nuint[] { 0, 76800, 96000, 0 }, Array.ConvertAll(info.Offset, o => (nuint) o));

			info.FpsN = 25;
			info.FpsD = 1;
			var parsed = VideoInfo.NewFromCaps(info.ToCaps());
			Assert.NotNull(parsed);
			Assert.True(parsed!.IsEqual(info));
			Assert.True(info.Copy().IsEqual(info));
			Assert.Null(VideoInfo.NewFromCaps(Native.Caps("audio/x-raw")));
		}

		[Fact]
		public void ConvertAndAlignUseTheFrameLayout()
		{
			Module.Initialize();
			var info = new VideoInfo();
			info.SetFormat(VideoFormat.I420, 320, 240);
			Assert.True(info.Convert(Gst.Format.Default, 2, Gst.Format.Bytes, out var bytes));
			Assert.Equal(230400, bytes);

			var align = new VideoAlignment { PaddingBottom = 16 };
			Assert.True(info.Align(align));
			Assert.Equal(256, info.Height + (int) align.PaddingBottom);
		}
	}
}
