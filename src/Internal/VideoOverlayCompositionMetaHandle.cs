/*
 * Gives managed access to a native VideoOverlayCompositionMeta record. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free; the unowned variant views memory owned elsewhere.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoOverlayCompositionMetaHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoOverlayCompositionMetaHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoOverlayCompositionMetaHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoOverlayCompositionMetaHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();

		/// <summary>A copy in GLib memory that the returned handle owns.</summary>
		public VideoOverlayCompositionMetaOwnedHandle Copy () => new VideoOverlayCompositionMetaOwnedHandle (GLib.Functions.Memdup2 (handle, (nuint) Marshal.SizeOf<VideoOverlayCompositionMetaData> ()));
	}

	public class VideoOverlayCompositionMetaOwnedHandle : VideoOverlayCompositionMetaHandle
	{
		internal VideoOverlayCompositionMetaOwnedHandle () : base (true) {}
		public VideoOverlayCompositionMetaOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoOverlayCompositionMetaOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoOverlayCompositionMetaData> ());
			Marshal.StructureToPtr (new VideoOverlayCompositionMetaData (), ptr, false);
			return new VideoOverlayCompositionMetaOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}

	public class VideoOverlayCompositionMetaUnownedHandle : VideoOverlayCompositionMetaHandle
	{
		internal VideoOverlayCompositionMetaUnownedHandle () : base (false) {}
		public VideoOverlayCompositionMetaUnownedHandle (IntPtr ptr) : base (false) => SetHandle (ptr);
		protected override bool ReleaseHandle () => true;
	}
}
