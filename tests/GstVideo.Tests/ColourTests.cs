/*
 * Four tests parse, print and compare colour metadata through the native library. Mastering
 * display info and content light level are parsed from text, written into caps and read back into
 * a fresh struct. Colorimetry is parsed both by name and in numeric form. Matrix, primaries,
 * transfer and chroma-site helpers are checked against known values and ISO code points.
 */
using Xunit;

namespace GstVideo.Tests
{
	public class ColourTests
	{
		[Fact]
		public void MasteringDisplayInfoRoundTripsThroughItsString()
		{
			Module.Initialize();
			// The ten fields are read in order, and the last two land in the maximum and minimum
			// luminance. Printing rebuilds the exact input text.
			const string mastering = "35400:14600:8500:39850:6550:2300:15635:16450:10000000:1";
			Assert.True(VideoMasteringDisplayInfo.FromString(out var info, mastering));
			Assert.Equal(10000000u, info.MaxDisplayMasteringLuminance);
			Assert.Equal(1u, info.MinDisplayMasteringLuminance);
			Assert.Equal(mastering, info.ToString());
			// A four-field string is rejected through the return value, not by an exception.
			Assert.False(VideoMasteringDisplayInfo.FromString(out _, "not:a:mastering:string"));

			var caps = Native.Caps("video/x-raw");
			Assert.True(info.AddToCaps(caps));
			var read = new VideoMasteringDisplayInfo();
			// Init resets the struct, so the first IsEqual must fail. Only reading the caps that
			// AddToCaps wrote makes the two equal.
			read.Init();
			Assert.False(read.IsEqual(info));
			Assert.True(read.FromCaps(caps));
			Assert.True(read.IsEqual(info));
		}

		[Fact]
		public void ColorimetryParsesMatchesAndPrints()
		{
			Module.Initialize();
			var bt709 = new VideoColorimetry();
			Assert.True(bt709.FromString("bt709"));
			Assert.Equal(VideoColorMatrix.Bt709, bt709.Matrix);
			Assert.Equal(VideoColorPrimaries.Bt709, bt709.Primaries);
			Assert.Equal(VideoColorRange._16235, bt709.Range);
			Assert.True(bt709.Matches("bt709"));
			Assert.Equal("bt709", bt709.ToString());

			var bt601 = new VideoColorimetry();
			Assert.True(bt601.FromString("bt601"));
			Assert.False(bt601.IsEqual(bt709));
			Assert.False(bt601.FromString("no-such-colorimetry"));
			var numeric = new VideoColorimetry();
			// The four-number form must equal bt601 and print by name rather than as numbers.
			Assert.True(numeric.FromString("2:4:16:4"));
			Assert.Equal("bt601", numeric.ToString());
			Assert.True(numeric.IsEqual(bt601));
			Assert.True(bt709.IsEquivalent(8, bt709, 8));
		}

		[Fact]
		public void MatrixPrimariesTransferAndChromaAnswerWithNativeValues()
		{
			Module.Initialize();
			Assert.True(Functions.VideoColorMatrixGetKrKb(VideoColorMatrix.Bt709, out var kr, out var kb));
			// The BT.709 luma coefficients are compared exactly, so the doubles must pass through
			// the binding unchanged.
			Assert.Equal((0.2126, 0.0722), (kr, kb));
			var primaries = Functions.VideoColorPrimariesGetInfo(VideoColorPrimaries.Bt709);
			Assert.Equal((VideoColorPrimaries.Bt709, 0.31271, 0.64), (primaries.Primaries, primaries.Wx, primaries.Rx));
			Assert.True(Functions.VideoColorPrimariesIsEquivalent(VideoColorPrimaries.Bt709, VideoColorPrimaries.Bt709));

			var encoded = Functions.VideoTransferFunctionEncode(VideoTransferFunction.Bt709, 0.5);
			Assert.NotEqual(0.5, encoded);
			// Decoding the encoded value must give back 0.5 to six decimal places, which shows the
			// two calls are inverses.
			Assert.Equal(0.5, Functions.VideoTransferFunctionDecode(VideoTransferFunction.Bt709, encoded), 6);
			Assert.Equal(encoded, Functions.VideoColorTransferEncode(VideoTransferFunction.Bt709, 0.5));
			Assert.True(Functions.VideoTransferFunctionIsEquivalent(VideoTransferFunction.Bt709, 8, VideoTransferFunction.Bt709, 8));
			Assert.False(Functions.VideoTransferFunctionIsEquivalent(VideoTransferFunction.Bt709, 8, VideoTransferFunction.Gamma10, 8));

			// For BT.709 all three ISO code points are 1. The reverse mapping sends 1, 9 and 16 to
			// the BT.709 matrix, BT.2020 primaries and SMPTE 2084 transfer.
			Assert.Equal((1u, 1u, 1u), (Functions.VideoColorMatrixToIso(VideoColorMatrix.Bt709), Functions.VideoColorPrimariesToIso(VideoColorPrimaries.Bt709), Functions.VideoTransferFunctionToIso(VideoTransferFunction.Bt709)));
			Assert.Equal((VideoColorMatrix.Bt709, VideoColorPrimaries.Bt2020, VideoTransferFunction.Smpte2084),
				(Functions.VideoColorMatrixFromIso(1), Functions.VideoColorPrimariesFromIso(9), Functions.VideoTransferFunctionFromIso(16)));

			Assert.Equal("jpeg", Functions.VideoChromaSiteToString(VideoChromaSite.Jpeg));
			Assert.Equal(VideoChromaSite.Mpeg2, Functions.VideoChromaSiteFromString("mpeg2"));
			Assert.Equal(VideoChromaSite.Mpeg2, Functions.VideoChromaFromString(Functions.VideoChromaToString(VideoChromaSite.Mpeg2)));
		}

		[Fact]
		public void ContentLightLevelGoesThroughCaps()
		{
			Module.Initialize();
			var level = new VideoContentLightLevel();
			// The text gives the maximum content light level, then the maximum frame-average
			// level. Only the first is read back as a field here, and the caps round trip covers
			// both.
			Assert.True(level.FromString("1000:400"));
			Assert.Equal((ushort) 1000, level.MaxContentLightLevel);
			var caps = Native.Caps("video/x-raw");
			Assert.True(level.AddToCaps(caps));
			var read = new VideoContentLightLevel();
			Assert.True(read.FromCaps(caps));
			Assert.True(read.IsEqual(level));
			Assert.Equal("1000:400", read.ToString());
		}
	}
}
