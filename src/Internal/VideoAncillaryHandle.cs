/*
 * Gives managed access to a native VideoAncillary record. Every getter loads the whole record and returns
 * one field; every setter loads it, replaces one field and writes it all back. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoAncillaryHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoAncillaryHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoAncillaryHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoAncillaryHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();

		private VideoAncillaryData Read ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoAncillaryData> (handle);
		}

		private void Write (VideoAncillaryData data) => Marshal.StructureToPtr (data, handle, false);

		public byte GetDID () => Read ().DID;
		public void SetDID (byte value) { var d = Read (); d.DID = value; Write (d); }
		public byte GetSDIDBlockNumber () => Read ().SDIDBlockNumber;
		public void SetSDIDBlockNumber (byte value) { var d = Read (); d.SDIDBlockNumber = value; Write (d); }
		public byte GetDataCount () => Read ().DataCount;
		public void SetDataCount (byte value) { var d = Read (); d.DataCount = value; Write (d); }
	}

	public class VideoAncillaryOwnedHandle : VideoAncillaryHandle
	{
		internal VideoAncillaryOwnedHandle () : base (true) {}
		public VideoAncillaryOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoAncillaryOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoAncillaryData> ());
			Marshal.StructureToPtr (new VideoAncillaryData (), ptr, false);
			return new VideoAncillaryOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
