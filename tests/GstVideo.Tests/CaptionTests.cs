/*
 * Three tests run the caption and ancillary bindings against the native library. A VBI encoder
 * writes a packet into a V210 line, and its copy goes on accepting and writing packets. Caption
 * types are mapped to caps and back. A DMA DRM call is expected to surface the loader's exception.
 */
using System;
using Xunit;

namespace GstVideo.Tests
{
	public class CaptionTests
	{
		[Fact]
		public void VbiEncoderWritesAncillaryDataIntoALine()
		{
			Module.Initialize();
			var encoder = VideoVBIEncoder.New(VideoFormat.V210, 1280);
			Assert.True(encoder.AddAncillary(false, 0x61, 0x01, new byte[] { 1, 2, 3 }));
			// V210 packs six pixels into 16 bytes, so a 1280-pixel line needs 1280 / 6 * 16 = 213
			// * 16 = 3408 bytes, plus 128 bytes of slack.
			var line = new byte[1280 / 6 * 16 + 128];
			encoder.WriteLine(ref line[0]);
			Assert.Contains(line, b => b != 0);
			// A 300-byte payload is more than one ancillary packet can carry, so the encoder must
			// refuse it and report false rather than throw.
			Assert.False(encoder.AddAncillary(false, 0x61, 0x01, new byte[300]));

			var copy = encoder.Copy();
			Assert.True(copy.AddAncillary(false, 0x61, 0x02, new byte[] { 4 }));
			var copied = new byte[line.Length];
			copy.WriteLine(ref copied[0]);
			Assert.Contains(copied, b => b != 0);
		}

		[Fact]
		public void CaptionTypeRoundTripsThroughCaps()
		{
			Module.Initialize();
			var caps = Functions.VideoCaptionTypeToCaps(VideoCaptionType.Cea608S3341a);
			Assert.NotNull(caps);
			Assert.Equal(VideoCaptionType.Cea608S3341a, Functions.VideoCaptionTypeFromCaps(caps!));
			Assert.Equal(VideoCaptionType.Unknown, Functions.VideoCaptionTypeFromCaps(Native.Caps("video/x-raw")));
			Assert.Equal(VideoCaptionType.Cea708Raw, Functions.VideoCaptionTypeFromCaps(Native.Caps("closedcaption/x-cea-708,format=cc_data")));
			Assert.Equal(VideoCaptionType.Unknown, Functions.VideoCaptionTypeFromCaps(Native.Caps("closedcaption/x-cea-708,format=nope")));
			Assert.Equal(VideoCaptionType.Cea708Raw, Functions.VideoCaptionTypeFromCaps(Functions.VideoCaptionTypeToCaps(VideoCaptionType.Cea708Raw)!));
		}

		[Fact]
		public void DmaDrmCallsReportTheMissingNativeSymbol()
		{
			Module.Initialize();
			// The binding is expected to raise EntryPointNotFoundException, not crash, when the
			// loaded native library does not export this function.
			Assert.Throws<EntryPointNotFoundException>(() => Functions.VideoDmaDrmFourccToString(0x3231564e, 0));
		}
	}
}
