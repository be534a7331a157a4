/*
 * Wraps a native crop metadata record that holds an offset and a size as four unsigned values,
 * read and written directly through the handle. GetInfo returns this metadata kind's registration
 * info, and equality follows the handle.
 */
namespace GstVideo {
	using System;
	using GLib;
	using Gst;
	using GstVideo.Internal;

	public sealed class VideoCropMeta {
		public GstVideo.Internal.VideoCropMetaOwnedHandle Handle { get; }

		public VideoCropMeta(GstVideo.Internal.VideoCropMetaOwnedHandle handle) {
			Handle = handle;
		}
		public VideoCropMeta() : this(GstVideo.Internal.VideoCropMetaOwnedHandle.Create()) {}

		/// <summary>
		/// the horizontal offset
		/// </summary>
		public uint X {
			// With X = 16 and Width = 640, the cropped region spans columns 16 through 655; the
			// wrapper does not check that X plus Width stays within the frame.
			get => Handle.GetX();
			set => Handle.SetX(value);
		}

		/// <summary>
		/// the vertical offset
		/// </summary>
		public uint Y {
			get => Handle.GetY();
			set => Handle.SetY(value);
		}

		/// <summary>
		/// the cropped width
		/// </summary>
		public uint Width {
			get => Handle.GetWidth();
			set => Handle.SetWidth(value);
		}

		/// <summary>
		/// the cropped height
		/// </summary>
		public uint Height {
			get => Handle.GetHeight();
			set => Handle.SetHeight(value);
		}

		public static Gst.MetaInfo GetInfo()
		{
			// Copy() is applied before wrapping the info.
			return new Gst.MetaInfo(GstVideo.Internal.VideoCropMeta.GetInfo().Copy());
		}

		public bool Equals(VideoCropMeta other)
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
			if (obj is VideoCropMeta h)
				return Equals(h);
			return false;
		}

		public override int GetHashCode()
		{
			return Handle.GetHashCode();
		}
	}

}
