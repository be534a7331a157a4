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
	}

	public class VideoSinkPrivateOwnedHandle : VideoSinkPrivateHandle
	{
		internal VideoSinkPrivateOwnedHandle() : base(false) { }
		public VideoSinkPrivateOwnedHandle(IntPtr ptr) : base(false) { SetHandle(ptr); }
		protected override bool ReleaseHandle() => true;
	}
}
