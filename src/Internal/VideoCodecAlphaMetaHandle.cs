/*
 * Base handle over a native codec alpha meta structure, exposing its meta header and its buffer
 * pointer through get and set methods. Each accessor rejects a closed or zero handle, then
 * marshals the whole structure. Setters write the modified copy back in place. Equality and
 * hashing use only the native address.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public abstract class VideoCodecAlphaMetaHandle : SafeHandle
	{
		public sealed override bool IsInvalid { get { return handle == IntPtr.Zero; } }
		protected VideoCodecAlphaMetaHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }
		public Gst.Internal.MetaData GetMeta()
		{
				if (IsClosed || IsInvalid)
					throw new InvalidOperationException("Handle is closed or invalid");
				return Marshal.PtrToStructure<VideoCodecAlphaMetaData>(this.handle).Meta;
		}
		public void SetMeta(Gst.Internal.MetaData value)
		{
				if (IsClosed || IsInvalid)
					throw new InvalidOperationException("Handle is closed or invalid");
				var val = Marshal.PtrToStructure<VideoCodecAlphaMetaData>(this.handle);
				val.Meta = value;
				Marshal.StructureToPtr(val, this.handle, false);
		}
		public IntPtr GetBuffer()
		{
				if (IsClosed || IsInvalid)
					throw new InvalidOperationException("Handle is closed or invalid");
				// Returns the raw buffer pointer stored in the structure; reading it takes no
				// reference on the buffer.
				return Marshal.PtrToStructure<VideoCodecAlphaMetaData>(this.handle).Buffer;
		}
		public void SetBuffer(IntPtr value)
		{
				if (IsClosed || IsInvalid)
					throw new InvalidOperationException("Handle is closed or invalid");
				// Rewrites the whole structure from a managed copy, replacing the stored pointer
				// without releasing the buffer it pointed to before.
				var val = Marshal.PtrToStructure<VideoCodecAlphaMetaData>(this.handle);
				val.Buffer = value;
				Marshal.StructureToPtr(val, this.handle, false);
		}
		public bool Equals(VideoCodecAlphaMetaHandle other)
		{
			if (other == (VideoCodecAlphaMetaHandle) null)
				return false;
			if (object.ReferenceEquals(this, other))
				return true;
			// Compares addresses only, so a duplicate made with Copy is never equal to its source.
			return handle.Equals(other.handle);
		}
		public override bool Equals(object obj) { return (object) this == obj || obj is VideoCodecAlphaMetaHandle h && Equals(h); }
		public override int GetHashCode() { return handle.GetHashCode(); }
	}
}
