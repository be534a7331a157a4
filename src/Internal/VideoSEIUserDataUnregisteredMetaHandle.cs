/*
 * Gives managed access to a native VideoSEIUserDataUnregisteredMeta record. Every getter loads the whole record and returns
 * one field; every setter loads it, replaces one field and writes it all back. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free; the unowned variant views memory owned elsewhere.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoSEIUserDataUnregisteredMetaHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoSEIUserDataUnregisteredMetaHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoSEIUserDataUnregisteredMetaHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoSEIUserDataUnregisteredMetaHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();

		private VideoSEIUserDataUnregisteredMetaData Read ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoSEIUserDataUnregisteredMetaData> (handle);
		}

		private void Write (VideoSEIUserDataUnregisteredMetaData data) => Marshal.StructureToPtr (data, handle, false);

		public IntPtr GetData () => Read ().Data;
		public void SetData (IntPtr value) { var d = Read (); d.Data = value; Write (d); }
		public UIntPtr GetSize () => Read ().Size;
		public void SetSize (UIntPtr value) { var d = Read (); d.Size = value; Write (d); }

		/// <summary>A copy in GLib memory that the returned handle owns.</summary>
		public VideoSEIUserDataUnregisteredMetaOwnedHandle Copy () => new VideoSEIUserDataUnregisteredMetaOwnedHandle (GLib.Functions.Memdup2 (handle, (nuint) Marshal.SizeOf<VideoSEIUserDataUnregisteredMetaData> ()));
	}

	public class VideoSEIUserDataUnregisteredMetaOwnedHandle : VideoSEIUserDataUnregisteredMetaHandle
	{
		internal VideoSEIUserDataUnregisteredMetaOwnedHandle () : base (true) {}
		public VideoSEIUserDataUnregisteredMetaOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoSEIUserDataUnregisteredMetaOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoSEIUserDataUnregisteredMetaData> ());
			Marshal.StructureToPtr (new VideoSEIUserDataUnregisteredMetaData (), ptr, false);
			return new VideoSEIUserDataUnregisteredMetaOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}

	public class VideoSEIUserDataUnregisteredMetaUnownedHandle : VideoSEIUserDataUnregisteredMetaHandle
	{
		internal VideoSEIUserDataUnregisteredMetaUnownedHandle () : base (false) {}
		public VideoSEIUserDataUnregisteredMetaUnownedHandle (IntPtr ptr) : base (false) => SetHandle (ptr);
		protected override bool ReleaseHandle () => true;
	}
}
