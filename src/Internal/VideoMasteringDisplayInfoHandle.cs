/*
 * Gives managed access to a native HDR mastering-display record: an array of display primaries, a
 * white point, and maximum and minimum luminance. Every getter loads the whole record with
 * PtrToStructure and returns one field. Every setter loads the record, replaces one field and
 * writes the whole record back, so the other fields keep their values. The unowned variant views
 * memory owned elsewhere; the owned variant holds GLib memory from Malloc or Memdup2 and frees it
 * with GLib Free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoMasteringDisplayInfoHandle : SafeHandle
	{
		/// <summary>
		/// A zero pointer counts as invalid, so every accessor below throws on NullHandle rather
		/// than reading address zero.
		/// </summary>
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoMasteringDisplayInfoHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}
		/// <summary>
		/// Returns a managed array built during marshalling, so changing its elements does not
		/// touch native memory until the array is passed to SetDisplayPrimaries.
		/// </summary>
		public VideoMasteringDisplayInfoCoordinatesData[] GetDisplayPrimaries ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoMasteringDisplayInfoData> (handle).DisplayPrimaries;
		}
		
		/// <summary>
		/// The whole array replaces the field. The record is then written back in one
		/// StructureToPtr call, together with the unchanged white point and luminance values.
		/// </summary>
		public void SetDisplayPrimaries (VideoMasteringDisplayInfoCoordinatesData[] value)
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			var native = Marshal.PtrToStructure<VideoMasteringDisplayInfoData> (handle);
			native.DisplayPrimaries = value;
			Marshal.StructureToPtr (native, handle, false);
		}
		
		/// <summary>
		/// WhitePoint comes back by value as a coordinate struct, so a change to its X or Y reaches
		/// native memory only through SetWhitePoint.
		/// </summary>
		public VideoMasteringDisplayInfoCoordinatesData GetWhitePoint ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoMasteringDisplayInfoData> (handle).WhitePoint;
		}
		
		public void SetWhitePoint (VideoMasteringDisplayInfoCoordinatesData value)
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			var native = Marshal.PtrToStructure<VideoMasteringDisplayInfoData> (handle);
			native.WhitePoint = value;
			Marshal.StructureToPtr (native, handle, false);
		}
		
		public uint GetMaxDisplayMasteringLuminance ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoMasteringDisplayInfoData> (handle).MaxDisplayMasteringLuminance;
		}
		
		public void SetMaxDisplayMasteringLuminance (uint value)
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			var native = Marshal.PtrToStructure<VideoMasteringDisplayInfoData> (handle);
			native.MaxDisplayMasteringLuminance = value;
			Marshal.StructureToPtr (native, handle, false);
		}
		
		public uint GetMinDisplayMasteringLuminance ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoMasteringDisplayInfoData> (handle).MinDisplayMasteringLuminance;
		}
		
		public void SetMinDisplayMasteringLuminance (uint value)
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			var native = Marshal.PtrToStructure<VideoMasteringDisplayInfoData> (handle);
			native.MinDisplayMasteringLuminance = value;
			Marshal.StructureToPtr (native, handle, false);
		}
		
		/// <summary>
		/// Compares pointers only: two records with identical primaries and luminance at different
		/// addresses are unequal here. GetHashCode uses the same pointer.
		/// </summary>
		public bool Equals (VideoMasteringDisplayInfoHandle other)
		{
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;
			#pragma warning disable CS1718 // Comparison made to same variable,  significant when Handle is a struct type.
			return handle.Equals (other.handle);
			#pragma warning restore CS1718
		}
		public override bool Equals (object obj)
		{
			if(!ReferenceEquals(this, obj))
				return obj is VideoMasteringDisplayInfoHandle other && Equals (other);
			return true;
		}
		public override int GetHashCode ()
		{
			#pragma warning disable RECS0025 // Non-readonly field referenced in 'GetHashCode()'
			return handle.GetHashCode ();
			#pragma warning restore RECS0025
		}
	}
	
	public class VideoMasteringDisplayInfoUnownedHandle : VideoMasteringDisplayInfoHandle
	{
		private static VideoMasteringDisplayInfoUnownedHandle nullHandle;
		 
		public static VideoMasteringDisplayInfoUnownedHandle NullHandle {
			get => nullHandle ?? (nullHandle = new VideoMasteringDisplayInfoUnownedHandle ());
		}
		
		internal VideoMasteringDisplayInfoUnownedHandle() : base(false) {}
		
		public VideoMasteringDisplayInfoUnownedHandle (IntPtr ptr) : base(false)
		{
			SetHandle (ptr);
		}
		
		/// <summary>
		/// Memdup2 duplicates the marshalled size of the record into new GLib memory, so the
		/// returned owned handle is freed independently of this view.
		/// </summary>
		public VideoMasteringDisplayInfoOwnedHandle Copy ()
		{
			var sizeOf_struct = Marshal.SizeOf<VideoMasteringDisplayInfoData>();
			return new VideoMasteringDisplayInfoOwnedHandle (GLib.Functions.Memdup2(this.handle, (UIntPtr)sizeOf_struct));
		}
		
		/// <summary>
		/// SafeHandle does not call this since ownsHandle is false; it throws if reached.
		/// </summary>
		protected override bool ReleaseHandle ()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}
	
	public class VideoMasteringDisplayInfoOwnedHandle : VideoMasteringDisplayInfoHandle
	{
		internal VideoMasteringDisplayInfoOwnedHandle() : base(true) {}
		
		public VideoMasteringDisplayInfoOwnedHandle (IntPtr ptr) : base(true)
		{
			SetHandle (ptr);
		}
		public static VideoMasteringDisplayInfoOwnedHandle Create ()
		{
			var sizeOf_struct = Marshal.SizeOf<VideoMasteringDisplayInfoData>();
			// The GLib Malloc pairs with the GLib Free in ReleaseHandle; default values are
			// written over the fresh block before it is wrapped.
			var ptr = GLib.Functions.Malloc ((UIntPtr)sizeOf_struct);
			Marshal.StructureToPtr(default(VideoMasteringDisplayInfoData), ptr, false);
			return new VideoMasteringDisplayInfoOwnedHandle (ptr);
		}

		/// <summary>
		/// The caller's buffer must hold at least the marshalled size of the record.
		/// </summary>
		public void CopyTo (IntPtr ptr)
		{
			Marshal.StructureToPtr (Marshal.PtrToStructure<VideoMasteringDisplayInfoData> (handle), ptr, false);
		}
		
		public VideoMasteringDisplayInfoUnownedHandle UnownedCopy()
		{
			var sizeOf_struct = Marshal.SizeOf<VideoMasteringDisplayInfoData>();
			return new VideoMasteringDisplayInfoUnownedHandle (GLib.Functions.Memdup2(this.handle, (UIntPtr)sizeOf_struct));
		}
		
		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free(handle);
			return true;
		}
	}
}
