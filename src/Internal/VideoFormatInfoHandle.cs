/*
 * Gives managed access to a native VideoFormatInfo record. Every getter loads the whole record and returns
 * one field; every setter loads it, replaces one field and writes it all back. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free; the unowned variant views memory owned elsewhere.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoFormatInfoHandle : SafeHandle
	{
		/// <summary>
		/// Only a zero address counts as invalid; Read uses this, together with IsClosed, to refuse
		/// access.
		/// </summary>
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoFormatInfoHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>
		/// Each call copies the whole native record into a fresh managed struct, so a getter sees
		/// the record as it is at that moment and array getters return new managed arrays, not
		/// views of native memory.
		/// </summary>
		private VideoFormatInfoData Read ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoFormatInfoData> (handle);
		}

		/// <summary>
		/// Write has no closed or invalid check of its own; each setter calls Read first, which
		/// throws before any write happens. Passing false means the old contents are overwritten
		/// without being freed first.
		/// </summary>
		private void Write (VideoFormatInfoData data) => Marshal.StructureToPtr (data, handle, false);

		public VideoFormat GetFormat () => Read ().Format;
		/// <summary>
		/// Each setter reads, changes one field and writes back every field, so two setters running
		/// at once on the same record each write their own stale copy of the other field; callers
		/// must serialise them.
		/// </summary>
		public void SetFormat (VideoFormat value) { var d = Read (); d.Format = value; Write (d); }
		public IntPtr GetName () => Read ().Name;
		/// <summary>
		/// Only the address is stored, not a copy of the string, so the caller must keep that
		/// memory alive while the record points at it.
		/// </summary>
		public void SetName (IntPtr value) { var d = Read (); d.Name = value; Write (d); }
		public IntPtr GetDescription () => Read ().Description;
		public void SetDescription (IntPtr value) { var d = Read (); d.Description = value; Write (d); }
		public uint GetFlags () => Read ().Flags;
		public void SetFlags (uint value) { var d = Read (); d.Flags = value; Write (d); }
		public uint GetBits () => Read ().Bits;
		public void SetBits (uint value) { var d = Read (); d.Bits = value; Write (d); }
		public uint GetNComponents () => Read ().NComponents;
		public void SetNComponents (uint value) { var d = Read (); d.NComponents = value; Write (d); }
		public uint[] GetShift () => Read ().Shift;
		public void SetShift (uint[] value) { var d = Read (); d.Shift = value; Write (d); }
		public uint[] GetDepth () => Read ().Depth;
		public void SetDepth (uint[] value) { var d = Read (); d.Depth = value; Write (d); }
		public int[] GetPixelStride () => Read ().PixelStride;
		public void SetPixelStride (int[] value) { var d = Read (); d.PixelStride = value; Write (d); }
		public uint GetNPlanes () => Read ().NPlanes;
		public void SetNPlanes (uint value) { var d = Read (); d.NPlanes = value; Write (d); }
		public uint[] GetPlane () => Read ().Plane;
		public void SetPlane (uint[] value) { var d = Read (); d.Plane = value; Write (d); }
		public uint[] GetPoffset () => Read ().Poffset;
		public void SetPoffset (uint[] value) { var d = Read (); d.Poffset = value; Write (d); }
		public uint[] GetWSub () => Read ().WSub;
		public void SetWSub (uint[] value) { var d = Read (); d.WSub = value; Write (d); }
		public uint[] GetHSub () => Read ().HSub;
		public void SetHSub (uint[] value) { var d = Read (); d.HSub = value; Write (d); }
		public VideoTileMode GetTileMode () => Read ().TileMode;
		public void SetTileMode (VideoTileMode value) { var d = Read (); d.TileMode = value; Write (d); }

		/// <summary>A copy in GLib memory that the returned handle owns.</summary>
		public VideoFormatInfoOwnedHandle Copy () => new VideoFormatInfoOwnedHandle (GLib.Functions.Memdup2 (handle, (nuint) Marshal.SizeOf<VideoFormatInfoData> ()));
	}

	public class VideoFormatInfoOwnedHandle : VideoFormatInfoHandle
	{
		/// <summary>
		/// This constructor leaves the address at zero so that interop marshalling can set it when
		/// a native call returns this handle type.
		/// </summary>
		internal VideoFormatInfoOwnedHandle () : base (true) {}
		public VideoFormatInfoOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		/// <summary>
		/// The new memory is filled from a default struct before the owned handle takes it.
		/// </summary>
		public static VideoFormatInfoOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoFormatInfoData> ());
			Marshal.StructureToPtr (new VideoFormatInfoData (), ptr, false);
			return new VideoFormatInfoOwnedHandle (ptr);
		}

		/// <summary>
		/// Free matches the GLib allocators used by Create and Copy; returning true tells
		/// SafeHandle the release succeeded.
		/// </summary>
		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}

	/// <summary>
	/// Release does nothing here, so the memory's owner decides its lifetime and this handle must
	/// not be used after that memory is freed.
	/// </summary>
	public class VideoFormatInfoUnownedHandle : VideoFormatInfoHandle
	{
		internal VideoFormatInfoUnownedHandle () : base (false) {}
		public VideoFormatInfoUnownedHandle (IntPtr ptr) : base (false) => SetHandle (ptr);
		protected override bool ReleaseHandle () => true;
	}
}
