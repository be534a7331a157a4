/*
 * The owned handle of a native VideoAggregatorConvertPadClass record (the base handle is in
 * GeneratedWrappers.cs). It holds zeroed GLib memory from Create and frees it with GLib Free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public class VideoAggregatorConvertPadClassOwnedHandle : VideoAggregatorConvertPadClassHandle
	{
		internal VideoAggregatorConvertPadClassOwnedHandle () : base (true) {}
		public VideoAggregatorConvertPadClassOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoAggregatorConvertPadClassOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoAggregatorConvertPadClassData> ());
			Marshal.StructureToPtr (new VideoAggregatorConvertPadClassData (), ptr, false);
			return new VideoAggregatorConvertPadClassOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
