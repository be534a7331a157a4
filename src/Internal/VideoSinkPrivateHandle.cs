/*
 * Handles for the private part of a native video sink, which only the native library reads and
 * frees; neither handle copies or frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace GstVideo.Internal
{
	public abstract class VideoSinkPrivateHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoSinkPrivateHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals(VideoSinkPrivateHandle other) => other is not null && handle == other.handle;
		public override bool Equals(object obj) => obj is VideoSinkPrivateHandle other && Equals(other);
		public override int GetHashCode() => handle.GetHashCode();
	}

	public class VideoSinkPrivateOwnedHandle : VideoSinkPrivateHandle
	{
		internal VideoSinkPrivateOwnedHandle() : base(false) { }
		public VideoSinkPrivateOwnedHandle(IntPtr ptr) : base(false) { SetHandle(ptr); }
		protected override bool ReleaseHandle() => true;
	}
}
