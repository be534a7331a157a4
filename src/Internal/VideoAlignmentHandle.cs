/*
 * Gives managed access to a native video alignment record. Every getter loads the whole record
 * and returns one field; every setter loads it, replaces one field and writes it all back. The
 * owned variant holds GLib memory from Malloc and frees it with GLib Free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoAlignmentHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoAlignmentHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoAlignmentHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoAlignmentHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();

		private VideoAlignmentData Read ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoAlignmentData> (handle);
		}

		private void Write (VideoAlignmentData data) => Marshal.StructureToPtr (data, handle, false);

		public uint GetPaddingTop () => Read ().PaddingTop;
		public void SetPaddingTop (uint value) { var d = Read (); d.PaddingTop = value; Write (d); }
		public uint GetPaddingBottom () => Read ().PaddingBottom;
		public void SetPaddingBottom (uint value) { var d = Read (); d.PaddingBottom = value; Write (d); }
		public uint GetPaddingLeft () => Read ().PaddingLeft;
		public void SetPaddingLeft (uint value) { var d = Read (); d.PaddingLeft = value; Write (d); }
		public uint GetPaddingRight () => Read ().PaddingRight;
		public void SetPaddingRight (uint value) { var d = Read (); d.PaddingRight = value; Write (d); }
	}

	public class VideoAlignmentOwnedHandle : VideoAlignmentHandle
	{
		public VideoAlignmentOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoAlignmentOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoAlignmentData> ());
			Marshal.StructureToPtr (new VideoAlignmentData { StrideAlign = new uint[4] }, ptr, false);
			return new VideoAlignmentOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
