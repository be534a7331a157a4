/*
 * Wraps a native class structure of the video aggregator in an owned handle; it exposes no fields,
 * only construction, handle-based equality and hashing.
 */
namespace GstVideo {
	using System;

	public sealed class VideoAggregatorClass {
		public GstVideo.Internal.VideoAggregatorClassOwnedHandle Handle { get; }

		public VideoAggregatorClass(GstVideo.Internal.VideoAggregatorClassOwnedHandle handle)
		{
			Handle = handle;
		}

		public bool Equals(VideoAggregatorClass other)
		{
			if (other is null)
				return false;
			if (this == other)
				return true;
			return Handle.Equals(other.Handle);
		}

		public override bool Equals(object obj) => obj is VideoAggregatorClass h && Equals(h);

		public override int GetHashCode() => Handle.GetHashCode();
	}
}
