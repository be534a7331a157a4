/*
 * Checks the frame layout that VideoInfo derives for a format and size. It also checks the round
 * trip to and from caps, unit conversion, and how alignment padding widens strides and plane
 * sizes.
 */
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
			// I420 at 320x240 has a 76800-byte Y plane and two 19200-byte chroma planes, 115200
			// bytes in all. The plane offsets follow from these sizes.
			Assert.Equal((nuint) 115200, info.Handle.GetSize());
			Assert.Equal(new[] { 320, 160, 160, 0 }, info.Handle.GetStride());
			Assert.Equal(new nuint[] { 0, 76800, 96000, 0 }, Array.ConvertAll(info.Handle.GetOffset(), o => (nuint) o));

			info.Handle.SetFpsN(25);
			info.Handle.SetFpsD(1);
			var parsed = VideoInfo.NewFromCaps(info.ToCaps());
			Assert.NotNull(parsed);
			// A frame rate is set first so that the caps carry a complete description to parse
			// back.
			Assert.True(parsed!.IsEqual(info));
			Assert.True(info.Copy().IsEqual(info));
			Assert.Null(VideoInfo.NewFromCaps(Native.Caps("audio/x-raw")));

			var rgba = VideoInfo.NewFromCaps(Native.Caps("video/x-raw,format=RGBA,width=64,height=48,framerate=30/1"))!;
			// RGBA uses 4 bytes per pixel, so the stride is 64*4 = 256.
			Assert.Equal((64, 48, 30, 256), (rgba.Handle.GetWidth(), rgba.Handle.GetHeight(), rgba.Handle.GetFpsN(), rgba.Handle.GetStride()[0]));
			Assert.False(new VideoInfo().FromCaps(Native.Caps("video/x-raw,format=NOPE,width=64,height=48")));
		}

		[Fact]
		public void ConvertAndAlignUseTheFrameLayout()
		{
			Module.Initialize();
			var info = new VideoInfo();
			info.SetFormat(VideoFormat.I420, 320, 240);
			Assert.True(info.Convert(Gst.Format.Default, 2, Gst.Format.Bytes, out var bytes));
			// Two frames in the default format, converted to bytes, are 2 * 115200 = 230400.
			Assert.Equal(230400, bytes);

			var align = new VideoAlignment { PaddingBottom = 16, PaddingLeft = 16, PaddingRight = 16 };
			Assert.True(info.Align(align));
			Assert.Equal(256, info.Handle.GetHeight() + (int) align.PaddingBottom);
			// 16 bytes of padding on each side widen the luma stride to 320 + 32 = 352. The chroma
			// strides become half of that, 176.
			Assert.Equal(new[] { 352, 176, 176, 0 }, info.Handle.GetStride());

			// Resets the layout, because Align changed it in place.
			info.SetFormat(VideoFormat.I420, 320, 240);
			Assert.True(info.AlignFull(new VideoAlignment { PaddingBottom = 16 }, out var planeSizes));
			// Bottom padding of 16 makes the height 256, so the luma plane is 320*256 = 81920
			// bytes and each chroma plane is 160*128 = 20480 bytes.
			Assert.Equal(new nuint[] { 81920, 20480, 20480, 0 }, Array.ConvertAll(planeSizes, p => (nuint) p));
		}
	}
}
