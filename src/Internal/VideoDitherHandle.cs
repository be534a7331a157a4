/*
 * Handles of a native ditherer, an opaque object with no copy function. A new one comes back from
 * native code as an unowned handle whose OwnedCopy hands the pointer over to an owned handle;
 * the owned handle frees it with gst_video_dither_free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoDitherHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoDitherHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoDitherHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoDitherHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();
	}

	public class VideoDitherUnownedHandle : VideoDitherHandle
	{
		internal VideoDitherUnownedHandle () : base (false) {}
		public VideoDitherUnownedHandle (IntPtr ptr) : base (false) => SetHandle (ptr);

		/// <summary>Hands the pointer, which native code gave to the caller, to an owned handle.</summary>
		public VideoDitherOwnedHandle OwnedCopy () => new VideoDitherOwnedHandle (handle);

		protected override bool ReleaseHandle () => true;
	}

	public class VideoDitherOwnedHandle : VideoDitherHandle
	{
		[DllImport ("GstVideo", EntryPoint = "gst_video_dither_free")]
		private static extern void Free (IntPtr ptr);

		internal VideoDitherOwnedHandle () : base (true) {}
		public VideoDitherOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		protected override bool ReleaseHandle ()
		{
			Free (handle);
			return true;
		}
	}
}
