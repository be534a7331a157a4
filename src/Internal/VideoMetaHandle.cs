/*
 * Gives managed access to a native VideoMeta record. Every getter loads the whole record and returns
 * one field; every setter loads it, replaces one field and writes it all back. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free; the unowned variant views memory owned elsewhere.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoMetaHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoMetaHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoMetaHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoMetaHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();

		private VideoMetaData Read ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoMetaData> (handle);
		}

		private void Write (VideoMetaData data) => Marshal.StructureToPtr (data, handle, false);

		public VideoFrameFlags GetFlags () => Read ().Flags;
		public void SetFlags (VideoFrameFlags value) { var d = Read (); d.Flags = value; Write (d); }
		public VideoFormat GetFormat () => Read ().Format;
		public void SetFormat (VideoFormat value) { var d = Read (); d.Format = value; Write (d); }
		public int GetId () => Read ().Id;
		public void SetId (int value) { var d = Read (); d.Id = value; Write (d); }
		public uint GetWidth () => Read ().Width;
		public void SetWidth (uint value) { var d = Read (); d.Width = value; Write (d); }
		public uint GetHeight () => Read ().Height;
		public void SetHeight (uint value) { var d = Read (); d.Height = value; Write (d); }
		public uint GetNPlanes () => Read ().NPlanes;
		public void SetNPlanes (uint value) { var d = Read (); d.NPlanes = value; Write (d); }

		/// <summary>A copy in GLib memory that the returned handle owns.</summary>
		public VideoMetaOwnedHandle Copy () => new VideoMetaOwnedHandle (GLib.Functions.Memdup2 (handle, (nuint) Marshal.SizeOf<VideoMetaData> ()));
	}

	public class VideoMetaOwnedHandle : VideoMetaHandle
	{
		internal VideoMetaOwnedHandle () : base (true) {}
		public VideoMetaOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoMetaOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoMetaData> ());
			Marshal.StructureToPtr (new VideoMetaData (), ptr, false);
			return new VideoMetaOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}

	public class VideoMetaUnownedHandle : VideoMetaHandle
	{
		internal VideoMetaUnownedHandle () : base (false) {}
		public VideoMetaUnownedHandle (IntPtr ptr) : base (false) => SetHandle (ptr);
		protected override bool ReleaseHandle () => true;
	}
}
