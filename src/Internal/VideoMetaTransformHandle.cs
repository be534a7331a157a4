/*
 * Gives managed access to a native VideoMetaTransform record. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoMetaTransformHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoMetaTransformHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoMetaTransformHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoMetaTransformHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();
	}

	public class VideoMetaTransformOwnedHandle : VideoMetaTransformHandle
	{
		internal VideoMetaTransformOwnedHandle () : base (true) {}
		public VideoMetaTransformOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoMetaTransformOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoMetaTransformData> ());
			Marshal.StructureToPtr (new VideoMetaTransformData (), ptr, false);
			return new VideoMetaTransformOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
