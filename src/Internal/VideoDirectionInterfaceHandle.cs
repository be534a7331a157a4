/*
 * Gives managed access to a native VideoDirectionInterface record. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoDirectionInterfaceHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoDirectionInterfaceHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoDirectionInterfaceHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoDirectionInterfaceHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();
	}

	public class VideoDirectionInterfaceOwnedHandle : VideoDirectionInterfaceHandle
	{
		internal VideoDirectionInterfaceOwnedHandle () : base (true) {}
		public VideoDirectionInterfaceOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoDirectionInterfaceOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoDirectionInterfaceData> ());
			Marshal.StructureToPtr (new VideoDirectionInterfaceData (), ptr, false);
			return new VideoDirectionInterfaceOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
