using Xunit;

namespace GstVideo.Tests
{
	public class DecoderTests
	{
		[Fact]
		public void TheoraDecoderIsWrappedAsVideoDecoderWhileRunning()
		{
			Module.Initialize();
			var (pipeline, element) = ElementInterfaceTests.Paused("videotestsrc num-buffers=3 ! video/x-raw,width=64,height=48 ! theoraenc ! theoradec name=dec ! fakesink", "dec");
			var decoder = Assert.IsType<VideoDecoder>(GObject.Internal.InstanceWrapper.WrapHandle<Gst.Element>(element, true));

			Assert.NotNull(decoder.GetOutputState());
			decoder.SetPacketized(true);
			Assert.True(decoder.GetPacketized());
			decoder.MaxErrors = 7;
			Assert.Equal(7, decoder.GetMaxErrors());
			decoder.Qos = false;
			Assert.False(decoder.Qos);
			decoder.SetLatency((Gst.ClockTime) 1000ul, (Gst.ClockTime) 2000ul);
			decoder.GetLatency(out var min, out var max);
			Assert.Equal((1000ul, 2000ul), ((ulong) min, (ulong) max));
			Assert.NotNull(decoder.GetBufferPool());
			ElementInterfaceTests.Stop(pipeline);
		}
	}
}
