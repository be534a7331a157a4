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
	}
}
