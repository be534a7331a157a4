/*
 * Exercises the video meta API against real GStreamer buffers. Each test calls Module.Initialize
 * first, builds buffers through the Native helpers, attaches metas and reads their fields back.
 * The first test maps planes through a VideoMeta whose layout matches a VideoInfo. The second
 * checks that descriptive metas keep their values. The third checks that each meta's registered
 * API type matches its GstMetaInfo.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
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
			// The buffer is sized from the I420 layout, 320*240 + 2*(160*120) = 115200 bytes, so
			// every plane the meta describes lies inside it.
			var buffer = Native.Buffer(new byte[(int) info.Handle.GetSize()]);
			var meta = Functions.BufferAddVideoMeta(buffer, VideoFrameFlags.None, VideoFormat.I420, 320, 240);
			// For I420 the meta reports three planes: Y, U and V.
			Assert.Equal((VideoFormat.I420, 320u, 240u, 3u), (meta.Format, meta.Width, meta.Height, meta.NPlanes));
			Assert.NotNull(Functions.BufferGetVideoMeta(buffer));
			// A bare buffer with no video meta attached yields null rather than a default meta.
			Assert.Null(Functions.BufferGetVideoMeta(Native.Buffer(new byte[4])));

			var map = new Gst.MapInfo();
			// Plane 1 is the first chroma plane, so its stride is half the width: 320 / 2 = 160.
			Assert.True(meta.GetMap(1, map, out var data, out var stride, Gst.MapFlags.Read));
			Assert.NotEqual(0, data);
			Assert.Equal(160, stride);
			Assert.True(meta.GetUnmap(1, map));
			Assert.True(meta.SetAlignment(new VideoAlignment()));
			var heights = new uint[4];
			var sizes = new UIntPtr[4];
			// Both arrays have four slots, and unused planes stay zero. Heights halve for chroma
			// (240 / 2 = 120). Sizes are stride times height: 320*240 = 76800 and 160*120 = 19200.
			Assert.True(Internal.VideoMeta.GetPlaneHeight(meta.Handle, heights) && Internal.VideoMeta.GetPlaneSize(meta.Handle, sizes));
			Assert.Equal(new uint[] { 240, 120, 120, 0 }, heights);
			Assert.Equal(new nuint[] { 76800, 19200, 19200, 0 }, Array.ConvertAll(sizes, p => (nuint) p));
			// Maps the frame through the meta found by its id, so the mapped frame carries that
			// same id.
			Assert.True(Functions.VideoFrameMapId(out var frame, info, buffer, meta.Id, Gst.MapFlags.Read));
			Assert.Equal(meta.Id, frame.Handle.GetId());
			frame.Unmap();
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
			// Only one region-of-interest meta is on the buffer, so the next id finds nothing.
			Assert.Null(Functions.BufferGetVideoRegionOfInterestMetaId(buffer, roi.Id + 1));
			roi.AddParam(Native.Structure("detection"));
			Assert.NotNull(roi.GetParam("detection"));
			// Parameters are looked up by structure name, so a name never added returns null.
			Assert.Null(roi.GetParam("tracking"));

			Assert.NotNull(Functions.BufferAddVideoCodecAlphaMeta(buffer, Native.Buffer(new byte[4])));
			var tc = VideoTimeCode.NewEmpty();
			tc.Init(25, 1, null, VideoTimeCodeFlags.None, 1, 2, 3, 4, 0);
			Assert.NotNull(Functions.BufferAddVideoTimeCodeMeta(buffer, tc));
			// An empty time code is not valid, so adding it yields no meta.
			Assert.Null(Functions.BufferAddVideoTimeCodeMeta(buffer, VideoTimeCode.NewEmpty()));

			// "MISPmicrosectime", then a status byte and eight time stamp bytes with a 0xff after each pair.
			var uuid = "MISPmicrosectime"u8.ToArray();
			var data = new byte[] { 0x1f, 0, 0, 0xff, 0, 0, 0xff, 0, 1, 0xff, 0x02, 0x03 };
			var sei = Functions.BufferAddVideoSeiUserDataUnregisteredMeta(buffer, ref uuid[0], ref data[0], (nuint) data.Length);
			Assert.True(Functions.VideoSeiUserDataUnregisteredParsePrecisionTimeStamp(sei, out var status, out var stamp));
			Assert.Equal((0x1f, 0x10203ul), (status, stamp));
			// Changing one uuid byte makes the uuid stop matching, so the same payload no longer
			// parses as a precision time stamp.
			uuid[0] = 0;
			sei = Functions.BufferAddVideoSeiUserDataUnregisteredMeta(buffer, ref uuid[0], ref data[0], (nuint) data.Length);
			Assert.False(Functions.VideoSeiUserDataUnregisteredParsePrecisionTimeStamp(sei, out _, out _));
		}

		[Fact]
		public void EachMetaHasItsOwnApiTypeAndInfo()
		{
			Module.Initialize();
			var pairs = new (GObject.Type Api, Gst.MetaInfo Info)[]
			{
				(Functions.VideoAfdMetaApiGetType(), Functions.VideoAfdMetaGetInfo()),
				(Functions.VideoAffineTransformationMetaApiGetType(), VideoAffineTransformationMeta.GetInfo()),
				(Functions.VideoBarMetaApiGetType(), Functions.VideoBarMetaGetInfo()),
				(Functions.VideoCaptionMetaApiGetType(), Functions.VideoCaptionMetaGetInfo()),
				(Functions.VideoCodecAlphaMetaApiGetType(), VideoCodecAlphaMeta.GetInfo()),
				(Functions.VideoCropMetaApiGetType(), VideoCropMeta.GetInfo()),
				(Functions.VideoGlTextureUploadMetaApiGetType(), Functions.VideoGlTextureUploadMetaGetInfo()),
				(Functions.VideoMetaApiGetType(), VideoMeta.GetInfo()),
				(Functions.VideoOverlayCompositionMetaApiGetType(), VideoOverlayCompositionMeta.GetInfo()),
				(Functions.VideoRegionOfInterestMetaApiGetType(), VideoRegionOfInterestMeta.GetInfo()),
				(Functions.VideoSeiUserDataUnregisteredMetaApiGetType(), VideoSEIUserDataUnregisteredMeta.GetInfo()),
				(Functions.VideoTimeCodeMetaApiGetType(), VideoTimeCodeMeta.GetInfo()),
			};
			// Counting distinct non-zero types and comparing with the array length fails if any
			// type is zero or two metas share a type.
			Assert.Equal(pairs.Length, pairs.Select(p => (nuint) p.Api).Where(t => t != 0).Distinct().Count());
			// A GstMetaInfo starts with the API type it was registered for.
			foreach (var (api, info) in pairs)
				Assert.Equal((nint) (nuint) api, Marshal.ReadIntPtr(info.Handle.DangerousGetHandle()));
			// A zero quark would mean the scale transform was never registered.
			Assert.NotEqual(0u, VideoMetaTransform.ScaleGetQuark().Value);
			// The loaded native library is expected to lack this export, so the call fails when it
			// binds.
			Assert.Throws<EntryPointNotFoundException>(() => Functions.AncillaryMetaApiGetType());
		}
	}
}
