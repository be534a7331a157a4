/*
 * Tests overlay rectangles, compositions and frame blending on small BGRA frames. Rectangles come
 * from fully white BGRA buffers that carry a video meta. Frames map a 4x4 BGRA buffer, whose
 * stride is 16 bytes, for reading and writing. The tests check single bytes at row*stride +
 * 4*column offsets. Every mapped frame is unmapped at the end.
 */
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
			// The raw rectangle constructor reads the pixel layout from this meta, so the meta
			// must be added before NewRaw.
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
			rectangle.SetGlobalAlpha(0.5f);
			// Setting an alpha other than 1 raises the GlobalAlpha flag. Resetting it to 1 before
			// the pixel reads keeps them fully white.
			Assert.Equal((0.5f, VideoOverlayFormatFlags.GlobalAlpha), (rectangle.GetGlobalAlpha(), rectangle.GetFlags()));
			rectangle.SetGlobalAlpha(1f);
			Assert.Equal(new byte[] { 255, 255, 255, 255 }, Native.Bytes(rectangle.GetPixelsArgb(VideoOverlayFormatFlags.None), 4));
			Assert.Equal(new byte[] { 255, 255, 255, 255 }, Native.Bytes(rectangle.GetPixelsUnscaledArgb(VideoOverlayFormatFlags.None), 4));
			Assert.Equal(new byte[] { 255, 255, 255, 255 }, Native.Bytes(rectangle.GetPixelsRaw(VideoOverlayFormatFlags.None), 4));
			Assert.Equal(new byte[] { 255, 255, 255, 255 }, Native.Bytes(rectangle.GetPixelsUnscaledRaw(VideoOverlayFormatFlags.None), 4));
			// Byte 1 of AYUV is luma. White converts to a high luma, and the range allows for the
			// colour conversion.
			Assert.InRange(Native.Bytes(rectangle.GetPixelsAyuv(VideoOverlayFormatFlags.None), 2)[1], (byte) 230, (byte) 255);
			Assert.InRange(Native.Bytes(rectangle.GetPixelsUnscaledAyuv(VideoOverlayFormatFlags.None), 2)[1], (byte) 230, (byte) 255);
			// A copy gets a new sequence number, so it is distinguishable from the original.
			Assert.NotEqual(rectangle.GetSeqnum(), rectangle.Copy().GetSeqnum());

			var composition = VideoOverlayComposition.New(rectangle);
			composition.AddRectangle(WhiteRectangle(1, 1));
			Assert.Equal(2u, composition.NRectangles());
			Assert.NotNull(composition.GetRectangle(1));
			// Rectangle indexes run from 0 to NRectangles - 1, so index 2 is past the end.
			Assert.Null(composition.GetRectangle(2));
			Assert.Equal(2u, composition.Copy().NRectangles());
			Assert.Equal(2u, composition.MakeWritable().NRectangles());
			Assert.NotEqual(composition.GetSeqnum(), composition.Copy().GetSeqnum());

			var info = new VideoInfo();
			info.SetFormat(VideoFormat.Bgra, 4, 4);
			var target = Native.Buffer(new byte[(int) info.Handle.GetSize()]);
			Assert.True(Functions.VideoFrameMap(out var frame, info, target, Gst.MapFlags.Read | Gst.MapFlags.Write));
			Assert.True(composition.Blend(frame));
			var stride = info.Handle.GetStride()[0];
			// The first rectangle sits at (1,1), so pixel (1,1) at offset 16 + 4 turns white.
			Assert.Equal(255, Marshal.ReadByte(frame.Handle.GetData()[0], stride + 4));
			// Pixel (3,3) at offset 3*16 + 12 lies outside both rectangles and keeps its zero
			// byte.
			Assert.Equal(0, Marshal.ReadByte(frame.Handle.GetData()[0], 3 * stride + 12));
			frame.Unmap();

			var meta = Functions.BufferAddVideoOverlayCompositionMeta(target, composition);
			// The meta stores the same composition pointer it was given.
			Assert.Equal(composition.Handle.DangerousGetHandle(), Marshal.PtrToStructure<Internal.VideoOverlayCompositionMetaData>(meta.Handle.DangerousGetHandle()).Overlay);
		}

		/// <summary>Maps a 4x4 BGRA frame of the given bytes for reading and writing.</summary>
		private static VideoFrame Frame(byte value, out Gst.Buffer buffer)
		{
			var info = new VideoInfo();
			info.SetFormat(VideoFormat.Bgra, 4, 4);
			var pixels = new byte[64];
			Array.Fill(pixels, value);
			buffer = Native.Buffer(pixels);
			// The map result is ignored. The buffer is returned through out so callers can read
			// back its bytes after blending.
			Functions.VideoFrameMap(out var frame, info, buffer, Gst.MapFlags.Read | Gst.MapFlags.Write);
			return frame;
		}

		[Fact]
		public void BlendingWithAlphaZeroOrOutsideTheFrameChangesNothing()
		{
			Module.Initialize();
			var dest = Frame(0, out var destBuffer);
			var src = Frame(255, out _);
			// An alpha of 0 makes the blend succeed without touching dest.
			Assert.True(Functions.VideoBlend(dest, src, 0, 0, 0f));
			var outside = WhiteRectangle(2, 2);
			outside.SetRenderRectangle(10, 10, 2, 2);
			// A rectangle at (10,10) lies wholly outside the 4x4 frame.
			VideoOverlayComposition.New(outside).Blend(dest);
			// After both no-op blends, all 64 destination bytes must still be zero.
			Assert.Equal(new byte[64], Native.Bytes(destBuffer, 64));

			Assert.True(Functions.VideoBlend(dest, src, 2, 2, 1f));
			// With src placed at (2,2), pixel (1,1) at offset 16 + 4 is above the blended area and
			// stays 0.
			Assert.Equal(0, Marshal.ReadByte(dest.Handle.GetData()[0], 16 + 4));
			// Pixel (2,2) at offset 2*16 + 8 is the first pixel covered by src, so it becomes 255.
			Assert.Equal(255, Marshal.ReadByte(dest.Handle.GetData()[0], 2 * 16 + 8));
			dest.Unmap();
			src.Unmap();
		}
	}
}
