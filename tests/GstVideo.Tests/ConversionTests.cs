/*
 * Tests pixel conversion in several ways. Whole samples are converted synchronously to PNG and
 * asynchronously to a scaled I420. Frames are converted RGBA to I420 and back with VideoConverter,
 * and one test checks the native error on an impossible target. The scaler, dither and
 * chroma-resample objects are also run directly on unmanaged memory. The Info and Solid helpers
 * build the shared inputs: a 4x4 RGBA frame of one orange colour.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

namespace GstVideo.Tests
{
	public class ConversionTests
	{
		private static VideoInfo Info(VideoFormat format, uint width, uint height)
		{
			var info = new VideoInfo();
			info.SetFormat(format, width, height);
			return info;
		}

		/// <summary>
		/// Dispatches one pending source of the default main context without blocking, which is how
		/// the async conversion callback gets delivered; it returns false when nothing was pending.
		/// </summary>
		[DllImport("libglib-2.0.so.0")]
		private static extern bool g_main_context_iteration(IntPtr context, bool mayBlock);

		private static readonly byte[] Orange = { 200, 100, 50, 255 };

		/// <summary>
		/// Sixteen copies of the four-byte orange pixel give 64 bytes, one 4x4 RGBA frame.
		/// </summary>
		private static Gst.Buffer Solid() => Native.Buffer(Enumerable.Repeat(Orange, 16).SelectMany(p => p).ToArray());

		/// <summary>A 4x4 RGBA sample of one colour.</summary>
		private static Gst.Sample Solid(VideoInfo rgba) => Native.Sample(Solid(), rgba.ToCaps());

		[Fact]
		public void SamplesAreConvertedToPngAndAsynchronously()
		{
			Module.Initialize();
			var rgba = Info(VideoFormat.Rgba, 4, 4);
			// ClockTime counts nanoseconds, so this allows five seconds. The result must start
			// with the PNG signature.
			var png = Functions.VideoConvertSample(Solid(rgba), Native.Caps("image/png"), (Gst.ClockTime) 5_000_000_000ul);
			Assert.Equal(new byte[] { 0x89, (byte) 'P', (byte) 'N', (byte) 'G' }, Native.Bytes(Native.Buffer(png!), 4));

			(Gst.Sample? Sample, GLib.GException? Error)? done = null;
			var refcount = 0;
			Functions.VideoConvertSampleAsync(Solid(rgba), Native.Caps("video/x-raw,format=I420,width=8,height=8"), (Gst.ClockTime) 5_000_000_000ul, (sample, error) =>
			{
				// The callback is handed the only reference: the GstMiniObject refcount at offset 8.
				refcount = Marshal.ReadInt32(sample!.Handle.DangerousGetHandle(), 8);
				done = (sample, error);
			});
			// Polls at most 500 times and sleeps 10 ms whenever nothing was dispatched, so the
			// wait before the asserts is bounded at roughly five seconds.
			for (var i = 0; i < 500 && done == null; i++)
				if (!g_main_context_iteration(IntPtr.Zero, false))
					System.Threading.Thread.Sleep(10);
			Assert.NotNull(done?.Sample);
			Assert.Null(done!.Value.Error);
			Assert.Equal(1, refcount);
			// The first byte of an I420 buffer is the first Y sample, so this checks the luma of
			// the scaled orange against a tolerance band.
			Assert.InRange(Native.Bytes(Native.Buffer(done.Value.Sample!), 1)[0], 110, 135);
		}

		[Fact]
		public void AColourSurvivesAFrameRoundTripThroughI420()
		{
			Module.Initialize();
			var rgba = Info(VideoFormat.Rgba, 4, 4);
			var i420 = Info(VideoFormat.I420, 4, 4);
			var config = Native.Structure("GstVideoConverter");
			var yuv = Native.Buffer(new byte[(int) i420.Handle.GetSize()]);
			var back = Native.Buffer(new byte[64]);
			Functions.VideoFrameMap(out var srcFrame, rgba, Solid(), Gst.MapFlags.Read);
			Functions.VideoFrameMap(out var yuvFrame, i420, yuv, Gst.MapFlags.Write);
			VideoConverter.New(rgba, i420, config).Frame(srcFrame, yuvFrame);
			// The written frame is unmapped before it is mapped again for reading, so the second
			// converter reads the first converter's output.
			yuvFrame.Unmap();
			Functions.VideoFrameMap(out yuvFrame, i420, yuv, Gst.MapFlags.Read);
			Functions.VideoFrameMap(out var backFrame, rgba, back, Gst.MapFlags.Write);
			VideoConverter.New(i420, rgba, config).Frame(yuvFrame, backFrame);
			backFrame.Unmap();
			var pixel = Native.Bytes(back, 4);
			for (var c = 0; c < 4; c++)
				Assert.InRange(pixel[c], Orange[c] - 4, Orange[c] + 4);
		}

		[Fact]
		public void AnImpossibleConversionRaisesTheNativeError()
		{
			Module.Initialize();
			var error = Assert.Throws<GLib.GException>(() => Functions.VideoConvertSample(Solid(Info(VideoFormat.Rgba, 4, 4)), Native.Caps("audio/x-raw"), (Gst.ClockTime) 1_000_000_000ul));
			Assert.False(string.IsNullOrEmpty(error.Message));
		}

		[Fact]
		public void ConverterKeepsItsInfosAndConfig()
		{
			Module.Initialize();
			var inInfo = Info(VideoFormat.I420, 320, 240);
			var outInfo = Info(VideoFormat.Rgba, 160, 120);
			var converter = VideoConverter.New(inInfo, outInfo, Native.Structure("GstVideoConverter"));
			Assert.True(converter.GetInInfo().IsEqual(inInfo));
			Assert.True(converter.GetOutInfo().IsEqual(outInfo));
			Assert.NotNull(converter.GetConfig());
			Assert.True(converter.SetConfig(Native.Structure("GstVideoConverter")));
		}

		[Fact]
		public void ScalersKeepASolidGreyLevel()
		{
			Module.Initialize();
			var src = Marshal.AllocHGlobal(16);
			var dest = Marshal.AllocHGlobal(4);
			var lines = Marshal.AllocHGlobal(2 * IntPtr.Size);
			Marshal.Copy(Enumerable.Repeat((byte) 100, 16).ToArray(), 0, src, 16);
			// Linear, 2 taps, 4 samples in and 2 out. A constant level of 100 must come out
			// unchanged in every direction.
			var hscale = VideoScaler.New(VideoResamplerMethod.Linear, VideoScalerFlags.None, 2, 4, 2, null);
			var vscale = VideoScaler.New(VideoResamplerMethod.Linear, VideoScalerFlags.None, 2, 4, 2, null);
			var level = new byte[4];

			hscale.Horizontal(VideoFormat.Gray8, src, dest, 0, 2);
			Marshal.Copy(dest, level, 0, 2);
			Assert.Equal(new byte[] { 100, 100 }, level[..2]);

			vscale.GetCoeff(0, out var first, out var taps);
			for (var i = 0; i < (int) taps; i++)
				Marshal.WriteIntPtr(lines, i * IntPtr.Size, src + 4 * (int) (first + (uint) i));
			// Clearing dest first stops the earlier horizontal result from passing this check on
			// its own.
			Marshal.WriteInt16(dest, 0);
			vscale.Vertical(VideoFormat.Gray8, lines, dest, 0, 2);
			Marshal.Copy(dest, level, 0, 2);
			Assert.Equal(new byte[] { 100, 100 }, level[..2]);

			Marshal.WriteInt32(dest, 0);
			hscale.TwoD(vscale, VideoFormat.Gray8, src, 4, dest, 2, 0, 0, 2, 2);
			Marshal.Copy(dest, level, 0, 4);
			Assert.Equal(new byte[] { 100, 100, 100, 100 }, level);
			Marshal.FreeHGlobal(src);
			Marshal.FreeHGlobal(dest);
			Marshal.FreeHGlobal(lines);
		}

		[Fact]
		public void ScalerDitherAndChromaResampleAreBuilt()
		{
			Module.Initialize();
			var scaler = VideoScaler.New(VideoResamplerMethod.Linear, VideoScalerFlags.None, 2, 320, 160, null);
			Assert.Equal(2u, scaler.GetMaxTaps());
			Assert.NotEqual(0, scaler.GetCoeff(1, out var inOffset, out var nTaps));
			Assert.Equal(2u, nTaps);
			// The first input tap of the second output sample is only bounded to 1..3, not pinned
			// to one value.
			Assert.InRange(inOffset, 1u, 3u);

			var quantizers = new uint[] { 256, 256, 256, 256 };
			var pixel = Marshal.AllocHGlobal(8);
			Marshal.Copy(new short[] { 0x1234, 0x1234, 0x1234, 0x1234 }, 0, pixel, 4);
			// A quantizer of 256 rounds each 16-bit Argb64 component to a multiple of 256. After
			// one pixel is dithered, the low byte of the second component must be zero.
			VideoDither.New(VideoDitherMethod.Bayer, VideoDitherFlags.None, VideoFormat.Argb64, ref quantizers[0], 1).Line(pixel, 0, 0, 1);
			Assert.Equal(0, Marshal.ReadInt16(pixel, 2) & 0xff);
			Marshal.FreeHGlobal(pixel);

			var resample = VideoChromaResample.New(VideoChromaMethod.Linear, VideoChromaSite.Mpeg2, VideoChromaFlags.None, VideoFormat.Ayuv, -1, -1);
			resample.GetInfo(out var nLines, out _);
			Assert.True(nLines > 0);
		}
	}
}
