/*
 * Handles of a native video converter, an opaque object with no copy function. A new one comes back from
 * native code as an unowned handle whose OwnedCopy hands the pointer over to an owned handle;
 * the owned handle frees it with gst_video_converter_free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoConverterHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoConverterHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoConverterHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoConverterHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();
	}

	public class VideoConverterUnownedHandle : VideoConverterHandle
	{
		internal VideoConverterUnownedHandle () : base (false) {}
		public VideoConverterUnownedHandle (IntPtr ptr) : base (false) => SetHandle (ptr);

		/// <summary>Hands the pointer, which native code gave to the caller, to an owned handle.</summary>
		public VideoConverterOwnedHandle OwnedCopy () => new VideoConverterOwnedHandle (handle);

		protected override bool ReleaseHandle () => true;
	}

	public class VideoConverterOwnedHandle : VideoConverterHandle
	{
		[DllImport ("GstVideo", EntryPoint = "gst_video_converter_free")]
		private static extern void Free (IntPtr ptr);

		internal VideoConverterOwnedHandle () : base (true) {}
		public VideoConverterOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		protected override bool ReleaseHandle ()
		{
			Free (handle);
			return true;
		}
	}
}
