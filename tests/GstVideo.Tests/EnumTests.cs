/*
 * Calls the native string parsers directly, declared with managed enum return types, so any gap
 * between the enum member values and the native numbers fails the comparison.
 */
using System.Runtime.InteropServices;
using Xunit;

namespace GstVideo.Tests
{
	public class EnumTests
	{
		[DllImport("libgstvideo-1.0.so.0")]
		private static extern VideoFormat gst_video_format_from_string(string format);

		[DllImport("libgstvideo-1.0.so.0")]
		private static extern VideoChromaSite gst_video_chroma_site_from_string(string site);

		[Fact]
		public void NativeValuesReadBackAsTheEnumMembers()
		{
			Module.Initialize();
			Assert.Equal(VideoFormat.Nv12, gst_video_format_from_string("NV12"));
			Assert.Equal(VideoChromaSite.Cosited, gst_video_chroma_site_from_string("v-cosited+h-cosited"));
		}
	}
}
