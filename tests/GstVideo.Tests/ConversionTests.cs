using System;
using System.Runtime.InteropServices;
using Xunit;

namespace GstVideo.Tests
{
	public class ConversionTests
	{
		[DllImport("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_structure_new_empty(string name);

		internal static Gst.Structure Structure(string name) => new(new Gst.Internal.StructureOwnedHandle(gst_structure_new_empty(name)));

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
			var converter = VideoConverter.New(inInfo, outInfo, Structure("GstVideoConverter"));
			Assert.True(converter.GetInInfo().IsEqual(inInfo));
			Assert.True(converter.GetOutInfo().IsEqual(outInfo));
			Assert.NotNull(converter.GetConfig());
			Assert.True(converter.SetConfig(Structure("GstVideoConverter")));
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
