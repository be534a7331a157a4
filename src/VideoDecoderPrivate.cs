/*
 * Holds an owned handle to the native decoder private data and compares by handle, with Equals and
 * GetHashCode both deferring to it; there is no parameterless constructor, so a wrapper can only
 * be made around a handle that already exists.
 */
using System;
using static GLib.AbiStructExtension;
using static Gst.AbiStructExtension;

#nullable enable

namespace GstVideo {
	public sealed class VideoDecoderPrivate {
		public GstVideo.Internal.VideoDecoderPrivateOwnedHandle Handle { get; }
		public VideoDecoderPrivate(GstVideo.Internal.VideoDecoderPrivateOwnedHandle handle) 
		{
			Handle = handle;
		}
		public bool Equals(VideoDecoderPrivate? other)
		{
			if (other is null)
				return false;
			if (object.ReferenceEquals(this, other))
				return true;
			return this.Handle.Equals(other.Handle);
		}
		public override bool Equals(object? obj)
		{
			if (ReferenceEquals(this, obj))
				return true;
			return obj is VideoDecoderPrivate o && this.Equals(o);
		}
		public override int GetHashCode()
		{
			return this.Handle.GetHashCode();
		}
	}
}
