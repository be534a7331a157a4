/*
 * Handles for the private part of a native video aggregator convert pad, which only the native library reads and
 * frees; neither handle copies or frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace GstVideo.Internal
{
	public abstract class VideoAggregatorConvertPadPrivateHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoAggregatorConvertPadPrivateHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals(VideoAggregatorConvertPadPrivateHandle other) => other is not null && handle == other.handle;
		public override bool Equals(object obj) => obj is VideoAggregatorConvertPadPrivateHandle other && Equals(other);
		public override int GetHashCode() => handle.GetHashCode();
	}

	public class VideoAggregatorConvertPadPrivateOwnedHandle : VideoAggregatorConvertPadPrivateHandle
	{
		internal VideoAggregatorConvertPadPrivateOwnedHandle() : base(false) { }
		public VideoAggregatorConvertPadPrivateOwnedHandle(IntPtr ptr) : base(false) { SetHandle(ptr); }
		protected override bool ReleaseHandle() => true;
	}
}
