/*
 * Handles for the private part of a native video aggregator pad, which only the native library reads and
 * frees; neither handle copies or frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace GstVideo.Internal
{
	public abstract class VideoAggregatorPadPrivateHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoAggregatorPadPrivateHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals(VideoAggregatorPadPrivateHandle other) => other is not null && handle == other.handle;
		public override bool Equals(object obj) => obj is VideoAggregatorPadPrivateHandle other && Equals(other);
		public override int GetHashCode() => handle.GetHashCode();
	}

	public class VideoAggregatorPadPrivateOwnedHandle : VideoAggregatorPadPrivateHandle
	{
		internal VideoAggregatorPadPrivateOwnedHandle() : base(false) { }
		public VideoAggregatorPadPrivateOwnedHandle(IntPtr ptr) : base(false) { SetHandle(ptr); }
		protected override bool ReleaseHandle() => true;
	}
}
