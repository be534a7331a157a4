/*
 * Checks that the marshalled size of each internal data struct equals the native sizeof. A
 * mis-typed or dropped field then fails here instead of corrupting interop calls, and no
 * initialization is needed because nothing native is called.
 */
using System.Runtime.InteropServices;
using GstVideo.Internal;
using Xunit;

namespace GstVideo.Tests
{
	public class LayoutTests
	{
		[Fact]
		public void DataStructsHaveTheNativeSizes()
		{
			// sizeof of the 1.22 headers on 64-bit.
			Assert.Equal(152, Marshal.SizeOf<VideoInfoData>());
			Assert.Equal(16, Marshal.SizeOf<VideoColorimetryData>());
			Assert.Equal(24, Marshal.SizeOf<VideoTimeCodeConfigData>());
			Assert.Equal(144, Marshal.SizeOf<VideoMetaData>());
			Assert.Equal(664, Marshal.SizeOf<VideoFrameData>());
			Assert.Equal(984, Marshal.SizeOf<VideoAggregatorClassData>());
		}
	}
}
