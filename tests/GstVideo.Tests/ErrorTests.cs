using System;
using System.Runtime.InteropServices;
using Xunit;

namespace GstVideo.Tests
{
	public class ErrorTests
	{
		[DllImport("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_sample_new(IntPtr buffer, IntPtr caps, IntPtr segment, IntPtr info);

		[Fact]
		public void FailedConversionRaisesTheNativeError()
		{
			Module.Initialize();
			var info = new VideoInfo();
			info.SetFormat(VideoFormat.Rgba, 4, 4);
			var caps = info.ToCaps();
			var buffer = Native.Buffer(new byte[(int) info.Size]);
			var sample = new Gst.Sample(new Gst.Internal.SampleOwnedHandle(gst_sample_new(buffer.Handle.DangerousGetHandle(), caps.Handle.DangerousGetHandle(), IntPtr.Zero, IntPtr.Zero)));
			var error = Assert.Throws<GLib.GException>(() => Functions.VideoConvertSample(sample, Native.Caps("audio/x-raw"), (Gst.ClockTime) 1_000_000_000ul));
			Assert.False(string.IsNullOrEmpty(error.Message));
		}
	}
}
