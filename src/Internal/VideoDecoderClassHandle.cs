/*
 * Gives managed access to a native VideoDecoderClass record. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoDecoderClassHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoDecoderClassHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoDecoderClassHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoDecoderClassHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();
	}

	public class VideoDecoderClassOwnedHandle : VideoDecoderClassHandle
	{
		internal VideoDecoderClassOwnedHandle () : base (true) {}
		public VideoDecoderClassOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoDecoderClassOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoDecoderClassData> ());
			Marshal.StructureToPtr (new VideoDecoderClassData (), ptr, false);
			return new VideoDecoderClassOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
