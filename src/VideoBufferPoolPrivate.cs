/*
 * Wraps a native private data structure for the video buffer pool. Unlike most wrappers here it
 * has no parameterless constructor, so an instance can only be made from a handle that already
 * exists. Equality and hashing follow that handle.
 */
namespace GstVideo {
	using System;
	using GLib;
	using Gst;
	using GstVideo.Internal;

	public sealed class VideoBufferPoolPrivate {
		public GstVideo.Internal.VideoBufferPoolPrivateOwnedHandle Handle { get; }

		public VideoBufferPoolPrivate(GstVideo.Internal.VideoBufferPoolPrivateOwnedHandle handle)
		{
			Handle = handle;
		}

		public bool Equals(VideoBufferPoolPrivate other)
		{
			if (other is null)
				return false;
			if (this == other)
				return true;
			return Handle.Equals(other.Handle);
		}

		public override bool Equals(object obj)
		{
			if (this == obj)
				return true;
			if (obj is VideoBufferPoolPrivate h)
				return Equals(h);
			return false;
		}

		public override int GetHashCode()
		{
			return Handle.GetHashCode();
		}
	}

}
