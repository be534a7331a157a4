/*
 * Gives managed access to a native VideoSinkClass record. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoSinkClassHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoSinkClassHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoSinkClassHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoSinkClassHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();
	}

	public class VideoSinkClassOwnedHandle : VideoSinkClassHandle
	{
		internal VideoSinkClassOwnedHandle () : base (true) {}
		public VideoSinkClassOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoSinkClassOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoSinkClassData> ());
			Marshal.StructureToPtr (new VideoSinkClassData (), ptr, false);
			return new VideoSinkClassOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
