/*
 * Checks conversions between format names, fourccs, channel masks and format info through the
 * native tables. It also checks the string forms of interlace, field-order and multiview modes. A
 * final test maps a buffer as a frame and reads back a byte written through the computed stride.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace GstVideo.Tests
{
	public class FormatTests
	{
		[Fact]
		public void FormatsConvertBetweenNamesFourccsAndInfo()
		{
			Module.Initialize();
			Assert.Equal(VideoFormat.Nv12, Functions.VideoFormatFromString("NV12"));
			Assert.Equal(VideoFormat.Unknown, Functions.VideoFormatFromString("no-such-format"));
			Assert.Equal("I420", Functions.VideoFormatToString(VideoFormat.I420));
			var fourcc = Functions.VideoFormatToFourcc(VideoFormat.Yuy2);
			Assert.Equal(0x32595559u, fourcc);
			Assert.Equal(VideoFormat.Yuy2, Functions.VideoFormatFromFourcc(fourcc));
			// Depth 24 in 32 bits, big-endian byte order (4321), the three colour masks and an
			// alpha mask of 0 describe RGBx.
			Assert.Equal(VideoFormat.Rgbx, Functions.VideoFormatFromMasks(24, 32, 4321, 0xff000000, 0xff0000, 0xff00, 0));
			Assert.NotEqual(IntPtr.Zero, Functions.VideoFormatGetPalette(VideoFormat.Rgb8p, out var paletteSize));
			// The Rgb8p palette is 1024 bytes: 256 entries of four bytes each.
			Assert.Equal((nuint) 1024, paletteSize);

			var info = Functions.VideoFormatGetInfo(VideoFormat.Nv12);
			Assert.Equal(VideoFormat.Nv12, info.Format);
			Assert.Equal("NV12", info.Name);
			Assert.Equal((3u, 2u), (info.NComponents, info.NPlanes));
			// NV12 keeps Y in plane 0 and U and V together in plane 1; the fourth entry is unused.
			Assert.Equal(new uint[] { 0, 1, 1, 0 }, info.Plane);

			Assert.Equal(VideoInterlaceMode.Mixed, Functions.VideoInterlaceModeFromString(Functions.VideoInterlaceModeToString(VideoInterlaceMode.Mixed)));
			Assert.Equal("top-field-first", Functions.VideoFieldOrderToString(VideoFieldOrder.TopFieldFirst));
			Assert.Equal(VideoMultiviewMode.SideBySide, Functions.VideoMultiviewModeFromCapsString("side-by-side"));
		}

		[Fact]
		public void FrameMapShowsTheBufferAsPlanes()
		{
			Module.Initialize();
			var info = new VideoInfo();
			info.SetFormat(VideoFormat.Gray8, 4, 2);
			var pixels = new byte[(int) info.Handle.GetSize()];
			// Indexing by the stride reaches row 1, column 1 whatever padding the rows carry. The
			// mapped plane must show the same byte.
			pixels[info.Handle.GetStride()[0] + 1] = 200;
			Assert.True(Functions.VideoFrameMap(out var frame, info, Native.Buffer(pixels), Gst.MapFlags.Read));
			Assert.Equal(200, Marshal.ReadByte(frame.Handle.GetData()[0], info.Handle.GetStride()[0] + 1));
			frame.Unmap();
		}
	}
}
