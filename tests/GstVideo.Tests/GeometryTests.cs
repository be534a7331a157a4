using System;
using System.Runtime.InteropServices;
using Xunit;

namespace GstVideo.Tests
{
	public class GeometryTests
	{
		[DllImport("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_structure_new_empty(string name);

		[Fact]
		public void RectangleFieldsLandInNativeMemory()
		{
			Module.Initialize();
			var rect = new VideoRectangle { X = 10, Y = 20, W = 100, H = 50 };
			Assert.Equal((10, 20, 100, 50), (rect.X, rect.Y, rect.W, rect.H));
		}

		[Fact]
		public void ResamplerInitFillsItsTables()
		{
			Module.Initialize();
			var resampler = new VideoResampler();
			Assert.True(resampler.Init(VideoResamplerMethod.Linear, VideoResamplerFlags.None, 160, 0, 0, 320, 160, new Gst.Structure(new Gst.Internal.StructureOwnedHandle(gst_structure_new_empty("options")))));
			Assert.Equal(320, resampler.InSize);
			Assert.Equal(160, resampler.OutSize);
			Assert.NotEqual(0, resampler.Offset);
			resampler.Clear();
		}
	}
}
