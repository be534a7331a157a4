/*
 * Wraps an owned handle to the native decoder class structure and gives it value equality: two
 * wrappers are equal when their handles are equal, and the hash code comes from the handle so it
 * agrees with Equals.
 */
using System;
using static GLib.AbiStructExtension;
using static Gst.AbiStructExtension;

#nullable enable

namespace GstVideo {
	public sealed class VideoDecoderClass {
		public GstVideo.Internal.VideoDecoderClassOwnedHandle Handle { get; }
		public VideoDecoderClass(GstVideo.Internal.VideoDecoderClassOwnedHandle handle) 
		{
			Handle = handle;
		}
		/// <summary>
		/// Allocates a new native structure through VideoDecoderClassOwnedHandle.Create and wraps
		/// it.
		/// </summary>
		public VideoDecoderClass() : this(GstVideo.Internal.VideoDecoderClassOwnedHandle.Create()) {
		}
		public bool Equals(VideoDecoderClass? other)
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
			return obj is VideoDecoderClass o && this.Equals(o);
		}
		public override int GetHashCode()
		{
			return this.Handle.GetHashCode();
		}
	}
}
