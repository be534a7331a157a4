/*
 * Handles of a native video scaler, an opaque object with no copy function. A new one comes back from
 * native code as an unowned handle whose OwnedCopy hands the pointer over to an owned handle;
 * the owned handle frees it with gst_video_scaler_free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoScalerHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoScalerHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoScalerHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoScalerHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();
	}

	public class VideoScalerUnownedHandle : VideoScalerHandle
	{
		internal VideoScalerUnownedHandle () : base (false) {}
		public VideoScalerUnownedHandle (IntPtr ptr) : base (false) => SetHandle (ptr);

		/// <summary>Hands the pointer, which native code gave to the caller, to an owned handle.</summary>
		public VideoScalerOwnedHandle OwnedCopy () => new VideoScalerOwnedHandle (handle);

		protected override bool ReleaseHandle () => true;
	}

	public class VideoScalerOwnedHandle : VideoScalerHandle
	{
		[DllImport ("GstVideo", EntryPoint = "gst_video_scaler_free")]
		private static extern void Free (IntPtr ptr);

		internal VideoScalerOwnedHandle () : base (true) {}
		public VideoScalerOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		protected override bool ReleaseHandle ()
		{
			Free (handle);
			return true;
		}
	}
}
