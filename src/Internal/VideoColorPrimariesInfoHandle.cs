/*
 * Gives managed access to a native VideoColorPrimariesInfo record. Every getter loads the whole record and returns
 * one field; every setter loads it, replaces one field and writes it all back. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free; the unowned variant views memory owned elsewhere.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoColorPrimariesInfoHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoColorPrimariesInfoHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoColorPrimariesInfoHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoColorPrimariesInfoHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();

		private VideoColorPrimariesInfoData Read ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoColorPrimariesInfoData> (handle);
		}

		private void Write (VideoColorPrimariesInfoData data) => Marshal.StructureToPtr (data, handle, false);

		public VideoColorPrimaries GetPrimaries () => Read ().Primaries;
		public void SetPrimaries (VideoColorPrimaries value) { var d = Read (); d.Primaries = value; Write (d); }
		public double GetWx () => Read ().Wx;
		public void SetWx (double value) { var d = Read (); d.Wx = value; Write (d); }
		public double GetWy () => Read ().Wy;
		public void SetWy (double value) { var d = Read (); d.Wy = value; Write (d); }
		public double GetRx () => Read ().Rx;
		public void SetRx (double value) { var d = Read (); d.Rx = value; Write (d); }
		public double GetRy () => Read ().Ry;
		public void SetRy (double value) { var d = Read (); d.Ry = value; Write (d); }
		public double GetGx () => Read ().Gx;
		public void SetGx (double value) { var d = Read (); d.Gx = value; Write (d); }
		public double GetGy () => Read ().Gy;
		public void SetGy (double value) { var d = Read (); d.Gy = value; Write (d); }
		public double GetBx () => Read ().Bx;
		public void SetBx (double value) { var d = Read (); d.Bx = value; Write (d); }
		public double GetBy () => Read ().By;
		public void SetBy (double value) { var d = Read (); d.By = value; Write (d); }

		/// <summary>A copy in GLib memory that the returned handle owns.</summary>
		public VideoColorPrimariesInfoOwnedHandle Copy () => new VideoColorPrimariesInfoOwnedHandle (GLib.Functions.Memdup2 (handle, (nuint) Marshal.SizeOf<VideoColorPrimariesInfoData> ()));
	}

	public class VideoColorPrimariesInfoOwnedHandle : VideoColorPrimariesInfoHandle
	{
		internal VideoColorPrimariesInfoOwnedHandle () : base (true) {}
		public VideoColorPrimariesInfoOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoColorPrimariesInfoOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoColorPrimariesInfoData> ());
			Marshal.StructureToPtr (new VideoColorPrimariesInfoData (), ptr, false);
			return new VideoColorPrimariesInfoOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}

	public class VideoColorPrimariesInfoUnownedHandle : VideoColorPrimariesInfoHandle
	{
		internal VideoColorPrimariesInfoUnownedHandle () : base (false) {}
		public VideoColorPrimariesInfoUnownedHandle (IntPtr ptr) : base (false) => SetHandle (ptr);
		protected override bool ReleaseHandle () => true;
	}
}
