/*
 * Base handle for the private part of a native video buffer pool, which only the native library
 * reads; a zero pointer means invalid.
 */
using System;
using System.Runtime.InteropServices;

namespace GstVideo.Internal
{
	public abstract class VideoBufferPoolPrivateHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoBufferPoolPrivateHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals(VideoBufferPoolPrivateHandle other) => other is not null && handle == other.handle;
		public override bool Equals(object obj) => obj is VideoBufferPoolPrivateHandle other && Equals(other);
		public override int GetHashCode() => handle.GetHashCode();
	}
}
