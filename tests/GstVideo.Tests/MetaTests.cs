using Xunit;

namespace GstVideo.Tests
{
	public class MetaTests
	{
		[Fact]
		public void VideoMetaDescribesAndMapsTheBuffer()
		{
			Module.Initialize();
			var info = new VideoInfo();
			info.SetFormat(VideoFormat.I420, 320, 240);
			var buffer = Native.Buffer(new byte[(int) info.Handle.GetSize()]);
			var meta = Functions.BufferAddVideoMeta(buffer, VideoFrameFlags.None, VideoFormat.I420, 320, 240);
			Assert.Equal((VideoFormat.I420, 320u, 240u, 3u), (meta.Format, meta.Width, meta.Height, meta.NPlanes));
			Assert.NotNull(Functions.BufferGetVideoMeta(buffer));
			Assert.Null(Functions.BufferGetVideoMeta(Native.Buffer(new byte[4])));

			var map = new Gst.MapInfo();
			Assert.True(meta.GetMap(1, map, out var data, out var stride, Gst.MapFlags.Read));
			Assert.NotEqual(0, data);
			Assert.Equal(160, stride);
			Assert.True(meta.GetUnmap(1, map));
			Assert.True(Functions.VideoFrameMapId(out var frame, info, buffer, meta.Id, Gst.MapFlags.Read));
			Assert.Equal(meta.Id, frame.Handle.GetId());
			frame.Unmap();
			Assert.NotEqual(0ul, (ulong) (nuint) Functions.VideoMetaApiGetType());
			Assert.False(VideoMeta.GetInfo().Handle.IsInvalid);
		}

		[Fact]
		public void DescriptiveMetasKeepTheirValues()
		{
			Module.Initialize();
			var buffer = Native.Buffer(new byte[16]);
			var afd = Functions.BufferAddVideoAfdMeta(buffer, 1, VideoAFDSpec.AtscA53, VideoAFDValue._169TopAligned);
			Assert.Equal((1, VideoAFDSpec.AtscA53, VideoAFDValue._169TopAligned), (afd.Field, afd.Spec, afd.Afd));
			var bar = Functions.BufferAddVideoBarMeta(buffer, 0, true, 12, 34);
			Assert.Equal((true, 12u, 34u), (bar.IsLetterbox, bar.BarData1, bar.BarData2));
			var caption = Functions.BufferAddVideoCaptionMeta(buffer, VideoCaptionType.Cea708Cdp, new byte[] { 1, 2, 3 });
			Assert.Equal((VideoCaptionType.Cea708Cdp, (nuint) 3), (caption.CaptionType, caption.Size));
			var roi = Functions.BufferAddVideoRegionOfInterestMeta(buffer, "face", 1, 2, 30, 40);
			Assert.Equal((1u, 2u, 30u, 40u), (roi.X, roi.Y, roi.W, roi.H));
			Assert.Equal(30u, Functions.BufferGetVideoRegionOfInterestMetaId(buffer, roi.Id)!.W);
			Assert.Null(Functions.BufferGetVideoRegionOfInterestMetaId(buffer, roi.Id + 1));
		}
	}
}
