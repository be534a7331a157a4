/*
 * Base handle over a native caption metadata structure, exposing its meta header, caption type,
 * data and size through paired get and set methods. Every accessor first rejects a closed or zero
 * handle, then marshals the whole structure. Setters change one field of that copy and write it
 * back in place. Equality and hashing use only the native address.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public abstract class VideoCaptionMetaHandle : SafeHandle
	{
		public sealed override bool IsInvalid { get { return handle == IntPtr.Zero; } }
		protected VideoCaptionMetaHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }
		public Gst.Internal.MetaData GetMeta()
		{
				if (IsClosed || IsInvalid)
					throw new InvalidOperationException("Handle is closed or invalid");
				return Marshal.PtrToStructure<VideoCaptionMetaData>(this.handle).Meta;
		}
		public void SetMeta(Gst.Internal.MetaData value)
		{
				if (IsClosed || IsInvalid)
					throw new InvalidOperationException("Handle is closed or invalid");
				// Setters do a read-modify-write of the entire structure, so any native change to
				// another field made between the read and the write back is overwritten.
				var val = Marshal.PtrToStructure<VideoCaptionMetaData>(this.handle);
				val.Meta = value;
				Marshal.StructureToPtr(val, this.handle, false);
		}
		public VideoCaptionType GetCaptionType()
		{
				if (IsClosed || IsInvalid)
					throw new InvalidOperationException("Handle is closed or invalid");
				return Marshal.PtrToStructure<VideoCaptionMetaData>(this.handle).CaptionType;
		}
		public void SetCaptionType(VideoCaptionType value)
		{
				if (IsClosed || IsInvalid)
					throw new InvalidOperationException("Handle is closed or invalid");
				var val = Marshal.PtrToStructure<VideoCaptionMetaData>(this.handle);
				val.CaptionType = value;
				Marshal.StructureToPtr(val, this.handle, false);
		}
		public byte[] GetData()
		{
				if (IsClosed || IsInvalid)
					throw new InvalidOperationException("Handle is closed or invalid");
				return Marshal.PtrToStructure<VideoCaptionMetaData>(this.handle).Data;
		}
		public void SetData(byte[] value)
		{
				if (IsClosed || IsInvalid)
					throw new InvalidOperationException("Handle is closed or invalid");
				var val = Marshal.PtrToStructure<VideoCaptionMetaData>(this.handle);
				val.Data = value;
				Marshal.StructureToPtr(val, this.handle, false);
		}
		public UIntPtr GetSize()
		{
				if (IsClosed || IsInvalid)
					throw new InvalidOperationException("Handle is closed or invalid");
				return Marshal.PtrToStructure<VideoCaptionMetaData>(this.handle).Size;
		}
		/// <summary>
		/// Size is written independently of Data; keeping the two consistent is left to the caller.
		/// </summary>
		public void SetSize(UIntPtr value)
		{
				if (IsClosed || IsInvalid)
					throw new InvalidOperationException("Handle is closed or invalid");
				var val = Marshal.PtrToStructure<VideoCaptionMetaData>(this.handle);
				val.Size = value;
				Marshal.StructureToPtr(val, this.handle, false);
		}
		public bool Equals(VideoCaptionMetaHandle other)
		{
			if (other == (VideoCaptionMetaHandle) null)
				return false;
			if (object.ReferenceEquals(this, other))
				return true;
			// Compares raw addresses, so an owned duplicate made with Copy never equals its
			// source, because memdup2 returns a new block.
			return handle.Equals(other.handle);
		}
		public override bool Equals(object obj) { return (object) this == obj || obj is VideoCaptionMetaHandle h && Equals(h); }
		/// <summary>
		/// The hash uses the same address as Equals, so equal handles hash alike.
		/// </summary>
		public override int GetHashCode() { return handle.GetHashCode(); }
	}
}
