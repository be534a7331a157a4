/*
 * Wraps a native video info record: the format, size, interlacing, aspect and frame rates and the
 * layout of each plane, which its handle reads. The methods fill it from a format or from caps,
 * turn it back into caps, compare, copy, convert between units and apply an alignment.
 */
namespace GstVideo {
	using System;

	public sealed class VideoInfo : GObject.GTypeProvider {
		public Internal.VideoInfoOwnedHandle Handle { get; }

		public VideoInfo(Internal.VideoInfoOwnedHandle handle)
		{
			Handle = handle;
		}

		/// <summary>A new video info, set to its default values.</summary>
		public VideoInfo() : this(Internal.VideoInfo.New()) {}

		public static GObject.Type GetGType() => (GObject.Type) Internal.VideoInfo.GetGType();

		/// <summary>Parses caps into a new video info, or returns null when they are not raw video caps.</summary>
		public static VideoInfo? NewFromCaps(Gst.Caps caps)
		{
			var result = Internal.VideoInfo.NewFromCaps(caps.Handle);
			return result.IsInvalid ? null : new VideoInfo(result);
		}

		/// <summary>Fills this video info from caps; false when they are not raw video caps.</summary>
		public bool FromCaps(Gst.Caps caps) => Internal.VideoInfo.FromCaps(Handle, caps.Handle);

		public void Init() => Internal.VideoInfo.Init(Handle);

		/// <summary>Pads and aligns the planes as the alignment asks; false when that is not possible.</summary>
		public bool Align(VideoAlignment align) => Internal.VideoInfo.Align(Handle, align.Handle);

		/// <summary>Like Align, and gives the size of each of the four planes.</summary>
		[Version("1.18")]
		public bool AlignFull(VideoAlignment align, out UIntPtr[] planeSize) => Internal.VideoInfo.AlignFull(Handle, align.Handle, planeSize = new UIntPtr[4]);

		/// <summary>Converts a value between bytes, default (frames) and time units of this video.</summary>
		public bool Convert(Gst.Format srcFormat, long srcValue, Gst.Format destFormat, out long destValue)
			=> Internal.VideoInfo.Convert(Handle, srcFormat, srcValue, destFormat, out destValue);

		public VideoInfo Copy() => new VideoInfo(Internal.VideoInfo.Copy(Handle));

		public bool IsEqual(VideoInfo other) => Internal.VideoInfo.IsEqual(Handle, other.Handle);

		/// <summary>Sets the format and size and the default values that follow; false when they don't fit.</summary>
		public bool SetFormat(VideoFormat format, uint width, uint height) => Internal.VideoInfo.SetFormat(Handle, format, width, height);

		[Version("1.16")]
		public bool SetInterlacedFormat(VideoFormat format, VideoInterlaceMode mode, uint width, uint height)
			=> Internal.VideoInfo.SetInterlacedFormat(Handle, format, mode, width, height);

		public Gst.Caps ToCaps() => new Gst.Caps(Internal.VideoInfo.ToCaps(Handle));
	}
}
