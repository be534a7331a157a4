/*
 * Holds a native VideoAggregatorPadClass record. The owned variant holds zeroed GLib memory from Create
 * and frees it with GLib Free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoAggregatorPadClassHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoAggregatorPadClassHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoAggregatorPadClassHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoAggregatorPadClassHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();
	}

	public class VideoAggregatorPadClassOwnedHandle : VideoAggregatorPadClassHandle
	{
		internal VideoAggregatorPadClassOwnedHandle () : base (true) {}
		public VideoAggregatorPadClassOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoAggregatorPadClassOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoAggregatorPadClassData> ());
			Marshal.StructureToPtr (new VideoAggregatorPadClassData (), ptr, false);
			return new VideoAggregatorPadClassOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
