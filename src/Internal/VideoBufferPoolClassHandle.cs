/*
 * Gives native video buffer pool class structures a handle that treats a zero pointer as invalid.
 * Owned and unowned subclasses decide whether the memory gets freed. This base reads the embedded
 * parent class and compares handles by address.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public abstract class VideoBufferPoolClassHandle : SafeHandle
	{
		public sealed override bool IsInvalid { get { return handle == IntPtr.Zero; } }
		protected VideoBufferPoolClassHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }
		public Gst.Internal.BufferPoolClassData GetParentClass()
		{
				if (IsClosed || IsInvalid)
					throw new InvalidOperationException("Handle is closed or invalid");
				// Marshals the whole structure at the pointer into a managed value and returns
				// only its ParentClass field.
				return Marshal.PtrToStructure<VideoBufferPoolClassData>(this.handle).ParentClass;
		}
		public bool Equals(VideoBufferPoolClassHandle other)
		{
			if (other == (VideoBufferPoolClassHandle) null)
				return false;
			if (object.ReferenceEquals(this, other))
				return true;
			// Two handles are equal when they wrap the same native address, even if one owns the
			// memory and the other does not.
			return handle.Equals(other.handle);
		}
		public override bool Equals(object obj) { return (object) this == obj || obj is VideoBufferPoolClassHandle h && Equals(h); }
		public override int GetHashCode() { return handle.GetHashCode(); }
	}
}
