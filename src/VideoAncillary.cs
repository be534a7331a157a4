/*
 * Wraps one native ancillary data record and exposes its three single-byte header fields as
 * properties that go straight to native memory on each get and set. Equality and hashing both
 * defer to the handle, which keeps them consistent when instances are used as dictionary keys.
 */
namespace GstVideo {
	using System;
	using GLib;
	using GstVideo.Internal;

	public sealed class VideoAncillary {
		public GstVideo.Internal.VideoAncillaryOwnedHandle Handle { get; }

		public VideoAncillary(GstVideo.Internal.VideoAncillaryOwnedHandle handle)
		{
			Handle = handle;
		}

		public VideoAncillary() : this(GstVideo.Internal.VideoAncillaryOwnedHandle.Create()) {}

		/// <summary>
		/// ANC DID
		/// </summary>
		public byte DID {
			get => Handle.GetDID();
			set => Handle.SetDID(value);
		}

		/// <summary>
		/// ANC SDID or Data Block Number (when DID indicates the ANC is type 2)
		/// </summary>
		public byte SDIDBlockNumber {
			get => Handle.GetSDIDBlockNumber();
			set => Handle.SetSDIDBlockNumber(value);
		}

		/// <summary>
		/// ANC Data Count
		/// </summary>
		public byte DataCount {
			// Being a byte, the count can only hold values from 0 to 255.
			get => Handle.GetDataCount();
			set => Handle.SetDataCount(value);
		}
#region Equals and GetHashCode implementation
		public bool Equals(VideoAncillary other)
		{
			// Returns false for null before any handle comparison, then short-circuits on
			// reference identity.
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
			if (obj is VideoAncillary h)
				return Equals(h);
			return false;
		}

		public override int GetHashCode()
		{
			return Handle.GetHashCode();
		}
#endregion
	}

}
