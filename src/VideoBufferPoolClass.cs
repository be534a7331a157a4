/*
 * Wraps a native class structure for the video buffer pool in an owned handle; it exposes no
 * fields, only construction, handle-based equality and hashing.
 */
namespace GstVideo {
	using System;
	using GLib;
	using Gst;
	using GstVideo.Internal;

	public sealed class VideoBufferPoolClass {
		public GstVideo.Internal.VideoBufferPoolClassOwnedHandle Handle { get; }

		public VideoBufferPoolClass(GstVideo.Internal.VideoBufferPoolClassOwnedHandle handle)
		{
			Handle = handle;
		}

		/// <summary>
		/// Allocates a new native structure via the handle's Create method rather than adopting an
		/// existing one.
		/// </summary>
		public VideoBufferPoolClass() : this(GstVideo.Internal.VideoBufferPoolClassOwnedHandle.Create()) {}

		public bool Equals(VideoBufferPoolClass other)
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
			if (obj is VideoBufferPoolClass h)
				return Equals(h);
			return false;
		}

		public override int GetHashCode()
		{
			return Handle.GetHashCode();
		}
	}

}
