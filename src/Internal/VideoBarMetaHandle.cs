/*
 * Gives managed access to a native VideoBarMeta record. Every getter loads the whole record and returns
 * one field; every setter loads it, replaces one field and writes it all back. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free; the unowned variant views memory owned elsewhere.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoBarMetaHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoBarMetaHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoBarMetaHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoBarMetaHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();

		private VideoBarMetaData Read ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoBarMetaData> (handle);
		}

		private void Write (VideoBarMetaData data) => Marshal.StructureToPtr (data, handle, false);

		public byte GetField () => Read ().Field;
		public void SetField (byte value) { var d = Read (); d.Field = value; Write (d); }
		public bool GetIsLetterbox () => Read ().IsLetterbox;
		public void SetIsLetterbox (bool value) { var d = Read (); d.IsLetterbox = value; Write (d); }
		public uint GetBarData1 () => Read ().BarData1;
		public void SetBarData1 (uint value) { var d = Read (); d.BarData1 = value; Write (d); }
		public uint GetBarData2 () => Read ().BarData2;
		public void SetBarData2 (uint value) { var d = Read (); d.BarData2 = value; Write (d); }

		/// <summary>A copy in GLib memory that the returned handle owns.</summary>
		public VideoBarMetaOwnedHandle Copy () => new VideoBarMetaOwnedHandle (GLib.Functions.Memdup2 (handle, (nuint) Marshal.SizeOf<VideoBarMetaData> ()));
	}

	public class VideoBarMetaOwnedHandle : VideoBarMetaHandle
	{
		internal VideoBarMetaOwnedHandle () : base (true) {}
		public VideoBarMetaOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoBarMetaOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoBarMetaData> ());
			Marshal.StructureToPtr (new VideoBarMetaData (), ptr, false);
			return new VideoBarMetaOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}

	public class VideoBarMetaUnownedHandle : VideoBarMetaHandle
	{
		internal VideoBarMetaUnownedHandle () : base (false) {}
		public VideoBarMetaUnownedHandle (IntPtr ptr) : base (false) => SetHandle (ptr);
		protected override bool ReleaseHandle () => true;
	}
}
