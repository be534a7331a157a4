using System;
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
		public void ScalerDitherAndChromaResampleAreBuilt()
		{
			Module.Initialize();
			var scaler = VideoScaler.New(VideoResamplerMethod.Linear, VideoScalerFlags.None, 2, 320, 160, null);
			Assert.Equal(2u, scaler.GetMaxTaps());
			Assert.NotEqual(0, scaler.GetCoeff(1, out var inOffset, out var nTaps));
			Assert.Equal(2u, nTaps);
			Assert.InRange(inOffset, 1u, 3u);

			uint quantizer = 1;
			VideoDither.New(VideoDitherMethod.None, VideoDitherFlags.None, VideoFormat.Argb64, ref quantizer, 320).Line(IntPtr.Zero, 0, 0, 0);

			var resample = VideoChromaResample.New(VideoChromaMethod.Linear, VideoChromaSite.Mpeg2, VideoChromaFlags.None, VideoFormat.Ayuv, -1, -1);
			resample.GetInfo(out var nLines, out _);
			Assert.True(nLines > 0);
		}
	}
}
