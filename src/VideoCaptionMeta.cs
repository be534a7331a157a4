/*
 * Wraps a native caption metadata record and exposes its caption type and byte size as properties
 * backed directly by native fields. GetInfo returns the registration info for this metadata kind,
 * and equality follows the handle.
 */
namespace GstVideo {
	using System;
	using GLib;
	using Gst;
	using GstVideo.Internal;

	public sealed class VideoCaptionMeta {
		public GstVideo.Internal.VideoCaptionMetaOwnedHandle Handle { get; }

		public VideoCaptionMeta(GstVideo.Internal.VideoCaptionMetaOwnedHandle handle) {
			Handle = handle;
		}
		public VideoCaptionMeta() : this(GstVideo.Internal.VideoCaptionMetaOwnedHandle.Create()) {}

		/// <summary>
		/// the #GstVideoCaptionType of @data
		/// </summary>
		public GstVideo.VideoCaptionType CaptionType {
			get => Handle.GetCaptionType();
			set => Handle.SetCaptionType(value);
		}

		/// <summary>
		/// the length in bytes of @data
		/// </summary>
		public nuint Size {
			// Pointer-sized and unsigned, so it is 32 or 64 bits wide depending on the process.
			get => Handle.GetSize();
			set => Handle.SetSize(value);
		}

		public static Gst.MetaInfo GetInfo()
		{
			// Copy() is applied before wrapping, so the returned MetaInfo does not take the
			// internal call's handle directly.
			return new Gst.MetaInfo(GstVideo.Internal.VideoCaptionMeta.GetInfo().Copy());
		}

		public bool Equals(VideoCaptionMeta other)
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
			if (obj is VideoCaptionMeta h)
				return Equals(h);
			return false;
		}

		public override int GetHashCode()
		{
			return Handle.GetHashCode();
		}
	}

}
