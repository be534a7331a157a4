using Xunit;

namespace GstVideo.Tests
{
	public class ColourTests
	{
		[Fact]
		public void MasteringDisplayInfoRoundTripsThroughItsString()
		{
			Module.Initialize();
			const string mastering = "35400:14600:8500:39850:6550:2300:15635:16450:10000000:1";
			Assert.True(VideoMasteringDisplayInfo.FromString(out var info, mastering));
			Assert.Equal(10000000u, info.MaxDisplayMasteringLuminance);
			Assert.Equal(1u, info.MinDisplayMasteringLuminance);
			Assert.Equal(mastering, info.ToString());
			Assert.False(VideoMasteringDisplayInfo.FromString(out _, "not:a:mastering:string"));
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
		}

		[Fact]
		public void ContentLightLevelGoesThroughCaps()
		{
			Module.Initialize();
			var level = new VideoContentLightLevel();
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
