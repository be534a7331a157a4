/*
 * Wraps an owned handle to the native interface structure for video direction; Equals and
 * GetHashCode follow the handle, so separate wrappers over equal handles compare equal.
 */
using System;
using static GLib.AbiStructExtension;
using static Gst.AbiStructExtension;

#nullable enable

namespace GstVideo {
	public sealed class VideoDirectionInterface {
		public GstVideo.Internal.VideoDirectionInterfaceOwnedHandle Handle { get; }
		public VideoDirectionInterface(GstVideo.Internal.VideoDirectionInterfaceOwnedHandle handle) 
		{
			Handle = handle;
		}
		/// <summary>
		/// Allocates a new native structure through VideoDirectionInterfaceOwnedHandle.Create and
		/// wraps it.
		/// </summary>
		public VideoDirectionInterface() : this(GstVideo.Internal.VideoDirectionInterfaceOwnedHandle.Create()) {
		}
		public bool Equals(VideoDirectionInterface? other)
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
			return obj is VideoDirectionInterface o && this.Equals(o);
		}
		public override int GetHashCode()
		{
			return this.Handle.GetHashCode();
		}
	}
}
