/*
 * Gives managed access to a native VideoColorimetry record. Every getter loads the whole record and returns
 * one field; every setter loads it, replaces one field and writes it all back. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoColorimetryHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoColorimetryHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoColorimetryHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoColorimetryHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();

		private VideoColorimetryData Read ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoColorimetryData> (handle);
		}

		private void Write (VideoColorimetryData data) => Marshal.StructureToPtr (data, handle, false);

		public VideoColorRange GetRange () => Read ().Range;
		public void SetRange (VideoColorRange value) { var d = Read (); d.Range = value; Write (d); }
		public VideoColorMatrix GetMatrix () => Read ().Matrix;
		public void SetMatrix (VideoColorMatrix value) { var d = Read (); d.Matrix = value; Write (d); }
		public VideoTransferFunction GetTransfer () => Read ().Transfer;
		public void SetTransfer (VideoTransferFunction value) { var d = Read (); d.Transfer = value; Write (d); }
		public VideoColorPrimaries GetPrimaries () => Read ().Primaries;
		public void SetPrimaries (VideoColorPrimaries value) { var d = Read (); d.Primaries = value; Write (d); }
	}

	public class VideoColorimetryOwnedHandle : VideoColorimetryHandle
	{
		internal VideoColorimetryOwnedHandle () : base (true) {}
		public VideoColorimetryOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoColorimetryOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoColorimetryData> ());
			Marshal.StructureToPtr (new VideoColorimetryData (), ptr, false);
			return new VideoColorimetryOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
