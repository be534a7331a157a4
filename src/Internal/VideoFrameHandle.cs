/*
 * Gives managed access to a native video frame record, which a map call fills in and an unmap
 * call releases. Getters load the whole record and return one field. The owned variant holds
 * GLib memory and frees it with GLib Free; the unowned variant views a frame owned elsewhere.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoFrameHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoFrameHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		private VideoFrameData Read ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoFrameData> (handle);
		}

		/// <summary>A boxed copy of the frame's video info, owned by the returned handle.</summary>
		public VideoInfoOwnedHandle GetInfo ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return VideoInfoOwnedHandle.FromUnowned (handle);
		}

		public VideoFrameFlags GetFlags () => Read ().Flags;
		public IntPtr GetBuffer () => Read ().Buffer;
		public int GetId () => Read ().Id;
		public IntPtr[] GetData () => Read ().Data;

		/// <summary>A copy of the record in GLib memory that the returned handle owns.</summary>
		public VideoFrameOwnedHandle Copy () => new VideoFrameOwnedHandle (GLib.Functions.Memdup2 (handle, (nuint) Marshal.SizeOf<VideoFrameData> ()));
	}

	public class VideoFrameOwnedHandle : VideoFrameHandle
	{
		internal VideoFrameOwnedHandle () : base (true) {}
		public VideoFrameOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		/// <summary>Zeroed memory for a map call to fill in.</summary>
		public static VideoFrameOwnedHandle Create () => new VideoFrameOwnedHandle (GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoFrameData> ()));

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}

	public class VideoFrameUnownedHandle : VideoFrameHandle
	{
		internal VideoFrameUnownedHandle () : base (false) {}
		public VideoFrameUnownedHandle (IntPtr ptr) : base (false) => SetHandle (ptr);
		protected override bool ReleaseHandle () => true;
	}
}
