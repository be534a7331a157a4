/*
 * Runs a real theoradec inside a prerolled pipeline. One test checks that the element is wrapped
 * as VideoDecoder and that its settings read back. The other reads pending codec frames from a
 * downstream-event probe on the decoder's src pad. It checks that GetFrame hands out an extra
 * reference and that disposing the wrapper twice releases that reference only once.
 */
using System.Runtime.InteropServices;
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
			// WrapHandle must return the VideoDecoder subclass for a theoradec instance, not a
			// plain Element.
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
			decoder.SetEstimateRate(true);
			decoder.SetNeedsFormat(true);
			decoder.SetSubframeMode(true);
			// GetEstimateRate returns an int, so the value set as true reads back as 1.
			Assert.Equal((1, true, true), (decoder.GetEstimateRate(), decoder.GetNeedsFormat(), decoder.GetSubframeMode()));
			ElementInterfaceTests.Stop(pipeline);
		}

		/// <summary>
		/// The stream lock is held while the streaming thread waits in preroll, so pending frames are
		/// read on that thread, from a downstream event sent while a frame is decoded.
		/// </summary>
		[Fact]
		public void PendingFramesAnswerOnTheStreamingThreadAndARefIsDroppedOnce()
		{
			Module.Initialize();
			(bool Same, int Refs, int RefsAfter, bool Unknown)? seen = null;
			var (pipeline, _) = ElementInterfaceTests.Paused("videotestsrc num-buffers=3 ! video/x-raw,width=64,height=48 ! theoraenc ! theoradec name=dec ! fakesink", "dec", element =>
			{
				var decoder = (VideoDecoder) GObject.Internal.InstanceWrapper.WrapHandle<Gst.Element>(element, true);
				// 1 << 6 selects downstream events, so the action runs on the streaming thread.
				ElementInterfaceTests.Probe(element, "src", 1 << 6, _ =>
				{
					using var oldest = decoder.GetOldestFrame();
					// Only the first event that finds a pending frame is measured; every later
					// event returns at once.
					if (seen != null || oldest is null)
						return;
					// The codec frame's reference count is its first field, so it is read at
					// offset 0.
					var refs = Marshal.ReadInt32(oldest.Handle.DangerousGetHandle());
					var again = decoder.GetFrame((int) oldest.SystemFrameNumber)!;
					var same = again.Equals(oldest) && Marshal.ReadInt32(again.Handle.DangerousGetHandle()) == refs + 1;
					again.Dispose();
					// The second Dispose must not drop another reference. RefsAfter equal to Refs
					// shows the wrapper released its reference exactly once.
					again.Dispose();
					// A frame number that was never assigned must give null.
					seen = (same, refs, Marshal.ReadInt32(oldest.Handle.DangerousGetHandle()), decoder.GetFrame(12345) is null);
				});
			});
			ElementInterfaceTests.Stop(pipeline);
			Assert.NotNull(seen);
			Assert.True(seen.Value.Same);
			Assert.Equal(seen.Value.Refs, seen.Value.RefsAfter);
			Assert.True(seen.Value.Unknown);
		}
	}
}
