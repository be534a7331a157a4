/*
 * Wraps a native alpha metadata record for codecs; it exposes no fields, only GetInfo for this
 * metadata kind's registration info plus handle-based equality and hashing.
 */
namespace GstVideo {
	using System;
	using GLib;
	using Gst;
	using GstVideo.Internal;

	public sealed class VideoCodecAlphaMeta {
		public GstVideo.Internal.VideoCodecAlphaMetaOwnedHandle Handle { get; }

		public VideoCodecAlphaMeta(GstVideo.Internal.VideoCodecAlphaMetaOwnedHandle handle) {
			Handle = handle;
		}
		public VideoCodecAlphaMeta() : this(GstVideo.Internal.VideoCodecAlphaMetaOwnedHandle.Create()) {}
		[VersionAttribute("1.20")]
		public static Gst.MetaInfo GetInfo()
		{
			// Copy() is applied to the internal result before it is wrapped in a new MetaInfo.
			return new Gst.MetaInfo(GstVideo.Internal.VideoCodecAlphaMeta.GetInfo().Copy());
		}

		public bool Equals(VideoCodecAlphaMeta other)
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
			if (obj is VideoCodecAlphaMeta h)
				return Equals(h);
			return false;
		}

		public override int GetHashCode()
		{
			return Handle.GetHashCode();
		}
	}

}
