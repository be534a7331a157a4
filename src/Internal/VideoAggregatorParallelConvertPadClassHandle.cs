/*
 * Holds a native VideoAggregatorParallelConvertPadClass record. The owned variant holds zeroed GLib memory from Create
 * and frees it with GLib Free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoAggregatorParallelConvertPadClassHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoAggregatorParallelConvertPadClassHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoAggregatorParallelConvertPadClassHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoAggregatorParallelConvertPadClassHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();
	}

	public class VideoAggregatorParallelConvertPadClassOwnedHandle : VideoAggregatorParallelConvertPadClassHandle
	{
		internal VideoAggregatorParallelConvertPadClassOwnedHandle () : base (true) {}
		public VideoAggregatorParallelConvertPadClassOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoAggregatorParallelConvertPadClassOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoAggregatorParallelConvertPadClassData> ());
			Marshal.StructureToPtr (new VideoAggregatorParallelConvertPadClassData (), ptr, false);
			return new VideoAggregatorParallelConvertPadClassOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
