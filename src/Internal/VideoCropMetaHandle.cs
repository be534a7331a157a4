/*
 * Gives managed access to a native VideoCropMeta record. Every getter loads the whole record and returns
 * one field; every setter loads it, replaces one field and writes it all back. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free; the unowned variant views memory owned elsewhere.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoCropMetaHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoCropMetaHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoCropMetaHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoCropMetaHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();

		private VideoCropMetaData Read ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoCropMetaData> (handle);
		}

		private void Write (VideoCropMetaData data) => Marshal.StructureToPtr (data, handle, false);

		public uint GetX () => Read ().X;
		public void SetX (uint value) { var d = Read (); d.X = value; Write (d); }
		public uint GetY () => Read ().Y;
		public void SetY (uint value) { var d = Read (); d.Y = value; Write (d); }
		public uint GetWidth () => Read ().Width;
		public void SetWidth (uint value) { var d = Read (); d.Width = value; Write (d); }
		public uint GetHeight () => Read ().Height;
		public void SetHeight (uint value) { var d = Read (); d.Height = value; Write (d); }

		/// <summary>A copy in GLib memory that the returned handle owns.</summary>
		public VideoCropMetaOwnedHandle Copy () => new VideoCropMetaOwnedHandle (GLib.Functions.Memdup2 (handle, (nuint) Marshal.SizeOf<VideoCropMetaData> ()));
	}

	public class VideoCropMetaOwnedHandle : VideoCropMetaHandle
	{
		internal VideoCropMetaOwnedHandle () : base (true) {}
		public VideoCropMetaOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoCropMetaOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoCropMetaData> ());
			Marshal.StructureToPtr (new VideoCropMetaData (), ptr, false);
			return new VideoCropMetaOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}

	public class VideoCropMetaUnownedHandle : VideoCropMetaHandle
	{
		internal VideoCropMetaUnownedHandle () : base (false) {}
		public VideoCropMetaUnownedHandle (IntPtr ptr) : base (false) => SetHandle (ptr);
		protected override bool ReleaseHandle () => true;
	}
}
