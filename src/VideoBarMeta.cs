/*
 * Wraps a native bar metadata record that describes black bars around a picture, and each property
 * reads or writes one native field on access. GetInfo hands out the registration info for this
 * metadata kind. Equality follows the handle, so two wrappers over the same handle compare equal.
 */
namespace GstVideo {
	using System;
	using System.Runtime.InteropServices;
	using GLib;
	using Gst;
	using GstVideo.Internal;

	public sealed class VideoBarMeta {
		public GstVideo.Internal.VideoBarMetaOwnedHandle Handle { get; }

		public VideoBarMeta(GstVideo.Internal.VideoBarMetaOwnedHandle handle) {
			Handle = handle;
		}
		public VideoBarMeta() : this(GstVideo.Internal.VideoBarMetaOwnedHandle.Create()) {}

		/// <summary>
		/// Data associated with particular bar flags
		/// </summary>
		public byte Field {
			get => Handle.GetField();
			set => Handle.SetField(value);
		}

		/// <summary>
		/// Flag that distinguishes pillarbox and letterbox
		/// </summary>
		public bool IsLetterbox {
			// The meaning of BarData1 and BarData2 switches on this flag, as their own comments
			// describe.
			get => Handle.GetIsLetterbox();
			set => Handle.SetIsLetterbox(value);
		}

		/// <summary>
		/// In case of letterbox, this is the height of the top black bar, in case of pillarbox its width
		/// </summary>
		public uint BarData1 {
			get => Handle.GetBarData1();
			set => Handle.SetBarData1(value);
		}

		/// <summary>
		/// In case of letterbox, this is the frame number for the last bar data before image, in case of pillarbox number of pixels
		/// </summary>
		public uint BarData2 {
			get => Handle.GetBarData2();
			set => Handle.SetBarData2(value);
		}

		public static Gst.MetaInfo GetInfo()
		{
			// Static, so it needs no instance; it wraps the result of Copy() on the internal info
			// rather than the internal handle itself.
			return new Gst.MetaInfo(GstVideo.Internal.VideoBarMeta.GetInfo().Copy());
		}

		public bool Equals(VideoBarMeta other)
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
			if (obj is VideoBarMeta h)
				return Equals(h);
			return false;
		}

		public override int GetHashCode()
		{
			return Handle.GetHashCode();
		}
	}

}
