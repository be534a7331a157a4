/*
 * Checks that a compositor in a paused pipeline comes back from the instance wrapper as a video
 * aggregator, and its sink_0 pad as a parallel-convert pad. The test also checks that pad
 * properties, the converter config and the current-buffer calls work while the pipeline runs, and
 * it stops the pipeline at the end.
 */
using Xunit;

namespace GstVideo.Tests
{
	public class AggregatorTests
	{
		[Fact]
		public void CompositorAndItsPadsAreWrappedWhileRunning()
		{
			Module.Initialize();
			var (pipeline, element) = ElementInterfaceTests.Paused("videotestsrc ! video/x-raw,width=64,height=48 ! compositor name=mix ! fakesink", "mix");
			var aggregator = Assert.IsType<VideoAggregator>(GObject.Internal.InstanceWrapper.WrapHandle<Gst.Element>(element, true));
			Assert.NotNull(aggregator.GetExecutionTaskPool());
			Assert.False(aggregator.ForceLive);

			var pad = Assert.IsType<VideoAggregatorParallelConvertPad>(GObject.Internal.InstanceWrapper.WrapHandle<VideoAggregatorPad>(ElementInterfaceTests.Pad(element, "sink_0"), true));
			pad.Zorder = 3;
			pad.RepeatAfterEos = true;
			pad.MaxLastBufferRepeat = 1000ul;
			Assert.Equal((3u, true, 1000ul), (pad.Zorder, pad.RepeatAfterEos, pad.MaxLastBufferRepeat));
			var config = Native.Structure("GstVideoConverter");
			pad.ConverterConfig = config;
			Assert.NotNull(pad.ConverterConfig);
			pad.SetNeedsAlpha(true);
			pad.UpdateConversionInfo();
			// The test expects a buffer to have reached sink_0 once the pipeline has been brought
			// to paused.
			Assert.True(pad.HasCurrentBuffer());
			Assert.False(pad.GetCurrentBuffer().Handle.IsInvalid);
			ElementInterfaceTests.Stop(pipeline);
		}
	}
}
