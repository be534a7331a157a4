/*
 * Gives managed access to a native VideoTimeCodeMeta record. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free; the unowned variant views memory owned elsewhere.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoTimeCodeMetaHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoTimeCodeMetaHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoTimeCodeMetaHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoTimeCodeMetaHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();

		/// <summary>A copy in GLib memory that the returned handle owns.</summary>
		public VideoTimeCodeMetaOwnedHandle Copy () => new VideoTimeCodeMetaOwnedHandle (GLib.Functions.Memdup2 (handle, (nuint) Marshal.SizeOf<VideoTimeCodeMetaData> ()));
	}

	public class VideoTimeCodeMetaOwnedHandle : VideoTimeCodeMetaHandle
	{
		internal VideoTimeCodeMetaOwnedHandle () : base (true) {}
		public VideoTimeCodeMetaOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoTimeCodeMetaOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoTimeCodeMetaData> ());
			Marshal.StructureToPtr (new VideoTimeCodeMetaData (), ptr, false);
			return new VideoTimeCodeMetaOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}

	public class VideoTimeCodeMetaUnownedHandle : VideoTimeCodeMetaHandle
	{
		internal VideoTimeCodeMetaUnownedHandle () : base (false) {}
		public VideoTimeCodeMetaUnownedHandle (IntPtr ptr) : base (false) => SetHandle (ptr);
		protected override bool ReleaseHandle () => true;
	}
}
