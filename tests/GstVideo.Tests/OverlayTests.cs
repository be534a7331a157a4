using System;
using System.Runtime.InteropServices;
using Xunit;

namespace GstVideo.Tests
{
	public class OverlayTests
	{
		private static VideoOverlayRectangle WhiteRectangle(uint width, uint height)
		{
			var pixels = new byte[width * height * 4];
			Array.Fill(pixels, (byte) 255);
			var buffer = Native.Buffer(pixels);
			Functions.BufferAddVideoMeta(buffer, VideoFrameFlags.None, VideoFormat.Bgra, width, height);
			return VideoOverlayRectangle.NewRaw(buffer, 0, 0, width, height, VideoOverlayFormatFlags.None);
		}

		[Fact]
		public void CompositionBlendsItsRectanglesOntoAFrame()
		{
			Module.Initialize();
			var rectangle = WhiteRectangle(2, 2);
			Assert.True(rectangle.GetRenderRectangle(out var x, out var y, out var w, out var h));
			Assert.Equal((0, 0, 2u, 2u), (x, y, w, h));
			rectangle.SetRenderRectangle(1, 1, 2, 2);

			var composition = VideoOverlayComposition.New(rectangle);
			composition.AddRectangle(WhiteRectangle(1, 1));
			Assert.Equal(2u, composition.NRectangles());
			Assert.NotNull(composition.GetRectangle(1));
			Assert.Null(composition.GetRectangle(2));
			Assert.Equal(2u, composition.Copy().NRectangles());

			var info = new VideoInfo();
			info.SetFormat(VideoFormat.Bgra, 4, 4);
			var target = Native.Buffer(new byte[(int) info.Handle.GetSize()]);
			Assert.True(Functions.VideoFrameMap(out var frame, info, target, Gst.MapFlags.Read | Gst.MapFlags.Write));
			Assert.True(composition.Blend(frame));
			var stride = info.Handle.GetStride()[0];
			Assert.Equal(255, Marshal.ReadByte(frame.Handle.GetData()[0], stride + 4));
			Assert.Equal(0, Marshal.ReadByte(frame.Handle.GetData()[0], 3 * stride + 12));
			frame.Unmap();
		}
	}
}
