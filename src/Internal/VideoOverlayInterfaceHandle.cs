/*
 * Gives managed access to a native VideoOverlayInterface record. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoOverlayInterfaceHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoOverlayInterfaceHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoOverlayInterfaceHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoOverlayInterfaceHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();
	}

	public class VideoOverlayInterfaceOwnedHandle : VideoOverlayInterfaceHandle
	{
		internal VideoOverlayInterfaceOwnedHandle () : base (true) {}
		public VideoOverlayInterfaceOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoOverlayInterfaceOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoOverlayInterfaceData> ());
			Marshal.StructureToPtr (new VideoOverlayInterfaceData (), ptr, false);
			return new VideoOverlayInterfaceOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
