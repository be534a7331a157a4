/*
 * Gives managed access to a native VideoOrientationInterface record. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoOrientationInterfaceHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoOrientationInterfaceHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoOrientationInterfaceHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoOrientationInterfaceHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();
	}

	public class VideoOrientationInterfaceOwnedHandle : VideoOrientationInterfaceHandle
	{
		internal VideoOrientationInterfaceOwnedHandle () : base (true) {}
		public VideoOrientationInterfaceOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoOrientationInterfaceOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoOrientationInterfaceData> ());
			Marshal.StructureToPtr (new VideoOrientationInterfaceData (), ptr, false);
			return new VideoOrientationInterfaceOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
