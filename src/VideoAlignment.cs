/*
 * Holds four unsigned padding amounts for a video buffer in a native structure. The properties
 * read and write that structure on every access, so nothing is cached on the managed side. Reset
 * rewrites the structure through a native call, and the equality members treat two wrappers as
 * equal when their handles are equal.
 */
namespace GstVideo {
	using System;
	using GLib;
	using GstVideo.Internal;

	public sealed class VideoAlignment {
		public GstVideo.Internal.VideoAlignmentOwnedHandle Handle { get; }

		public VideoAlignment(GstVideo.Internal.VideoAlignmentOwnedHandle handle)
		{
			Handle = handle;
		}

		/// <summary>
		/// Allocates a fresh native structure through the handle's Create method, so each wrapper
		/// built this way starts with its own storage.
		/// </summary>
		public VideoAlignment() : this(GstVideo.Internal.VideoAlignmentOwnedHandle.Create()) {}

		/// <summary>
		/// padding on top
		/// </summary>
		public uint PaddingTop {
			get => Handle.GetPaddingTop();
			set => Handle.SetPaddingTop(value);
		}

		/// <summary>
		/// padding on bottom
		/// </summary>
		public uint PaddingBottom {
			get => Handle.GetPaddingBottom();
			set => Handle.SetPaddingBottom(value);
		}

		/// <summary>
		/// padding on the left
		/// </summary>
		public uint PaddingLeft {
			get => Handle.GetPaddingLeft();
			set => Handle.SetPaddingLeft(value);
		}

		/// <summary>
		/// padding on the right
		/// </summary>
		public uint PaddingRight {
			get => Handle.GetPaddingRight();
			set => Handle.SetPaddingRight(value);
		}


		/// <summary>
		/// This function fills in the alignment structure with reasonable
		///  default values based on the given video info structure.
		/// </summary>
		public void Reset()
		{
			GstVideo.Internal.VideoAlignment.Reset(Handle);
		}

		public bool Equals(VideoAlignment other)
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
			if (obj is VideoAlignment h)
				return Equals(h);
			return false;
		}

		public override int GetHashCode()
		{
			return Handle.GetHashCode();
		}
	}

}
