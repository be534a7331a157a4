/*
 * Handles of a native video codec state, a reference-counted boxed type. Getters load the whole record and
 * return one field; setters write it all back. Owned handles hold one reference and drop it with
 * the boxed free of the registered type; FromUnowned takes a new reference. A managed handle
 * holds a blank record allocated here, freed with GLib Free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoCodecStateHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoCodecStateHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoCodecStateHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoCodecStateHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();
	}

	public class VideoCodecStateUnownedHandle : VideoCodecStateHandle
	{
		public static VideoCodecStateUnownedHandle NullHandle { get; } = new VideoCodecStateUnownedHandle ();
		internal VideoCodecStateUnownedHandle () : base (false) {}
		public VideoCodecStateUnownedHandle (IntPtr ptr) : base (false) => SetHandle (ptr);
		protected override bool ReleaseHandle () => true;
	}

	public class VideoCodecStateOwnedHandle : VideoCodecStateHandle
	{
		internal VideoCodecStateOwnedHandle () : base (true) {}
		public VideoCodecStateOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoCodecStateOwnedHandle FromUnowned (IntPtr ptr)
			=> new VideoCodecStateOwnedHandle (GObject.Internal.Functions.BoxedCopy (VideoCodecState.GetGType (), ptr));

		protected override bool ReleaseHandle ()
		{
			GObject.Internal.Functions.BoxedFree (VideoCodecState.GetGType (), handle);
			return true;
		}
	}

	public class VideoCodecStateManagedHandle : VideoCodecStateOwnedHandle
	{
		private VideoCodecStateManagedHandle (IntPtr ptr) : base (ptr) {}

		public static VideoCodecStateManagedHandle Create ()
		{
			var size = Marshal.SizeOf<VideoCodecStateData> ();
			var ptr = GLib.Functions.Malloc ((nuint) size);
			Marshal.Copy (new byte[size], 0, ptr, size);
			return new VideoCodecStateManagedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
