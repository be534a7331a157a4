/*
 * Gives managed access to one native X/Y pair of unsigned 16-bit values. The abstract base holds
 * field access and pointer-based equality. The unowned variant wraps memory owned elsewhere and
 * never frees it, while the owned variant holds GLib memory from Malloc or Memdup2 and releases it
 * with GLib Free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoMasteringDisplayInfoCoordinatesHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoMasteringDisplayInfoCoordinatesHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}
		public ushort GetX ()
		{
			// Loads the whole native struct and returns only X; it throws on a closed or zero
			// handle instead of reading address zero.
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoMasteringDisplayInfoCoordinatesData> (handle).X;
		}
		
		public void SetX (ushort value)
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			// This is a read-modify-write: the full struct is loaded, one field is changed and the
			// whole struct is written back, so Y keeps its value.
			var native = Marshal.PtrToStructure<VideoMasteringDisplayInfoCoordinatesData> (handle);
			native.X = value;
			Marshal.StructureToPtr (native, handle, false);
		}
		
		public ushort GetY ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoMasteringDisplayInfoCoordinatesData> (handle).Y;
		}
		
		public void SetY (ushort value)
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			var native = Marshal.PtrToStructure<VideoMasteringDisplayInfoCoordinatesData> (handle);
			native.Y = value;
			Marshal.StructureToPtr (native, handle, false);
		}
		
		/// <summary>
		/// Equality is by address, not by contents: two handles over distinct blocks that both hold
		/// X = 1, Y = 2 compare unequal. GetHashCode hashes the same pointer, so the two stay
		/// consistent.
		/// </summary>
		public bool Equals (VideoMasteringDisplayInfoCoordinatesHandle other)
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
				return obj is VideoMasteringDisplayInfoCoordinatesHandle other && Equals (other);
			return true;
		}
		public override int GetHashCode ()
		{
			#pragma warning disable RECS0025 // Non-readonly field referenced in 'GetHashCode()'
			return handle.GetHashCode ();
			#pragma warning restore RECS0025
		}
	}
	
	public class VideoMasteringDisplayInfoCoordinatesUnownedHandle : VideoMasteringDisplayInfoCoordinatesHandle
	{
		private static VideoMasteringDisplayInfoCoordinatesUnownedHandle nullHandle;
		 
		/// <summary>
		/// Lazily created shared instance whose pointer stays zero, so it reads as invalid.
		/// </summary>
		public static VideoMasteringDisplayInfoCoordinatesUnownedHandle NullHandle {
			get => nullHandle ?? (nullHandle = new VideoMasteringDisplayInfoCoordinatesUnownedHandle ());
		}
		
		internal VideoMasteringDisplayInfoCoordinatesUnownedHandle() : base(false) {}
		
		public VideoMasteringDisplayInfoCoordinatesUnownedHandle (IntPtr ptr) : base(false)
		{
			SetHandle (ptr);
		}
		
		/// <summary>
		/// Duplicates the struct's bytes with GLib Memdup2 into a new block that the returned owned
		/// handle frees with GLib Free, so the copy outlives this unowned view.
		/// </summary>
		public VideoMasteringDisplayInfoCoordinatesOwnedHandle Copy ()
		{
			var sizeOf_struct = Marshal.SizeOf<VideoMasteringDisplayInfoCoordinatesData>();
			return new VideoMasteringDisplayInfoCoordinatesOwnedHandle (GLib.Functions.Memdup2(this.handle, (UIntPtr)sizeOf_struct));
		}
		
		/// <summary>
		/// SafeHandle does not call this because ownsHandle is false; it throws if reached.
		/// </summary>
		protected override bool ReleaseHandle ()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}
	
	public class VideoMasteringDisplayInfoCoordinatesOwnedHandle : VideoMasteringDisplayInfoCoordinatesHandle
	{
		internal VideoMasteringDisplayInfoCoordinatesOwnedHandle() : base(true) {}
		
		public VideoMasteringDisplayInfoCoordinatesOwnedHandle (IntPtr ptr) : base(true)
		{
			SetHandle (ptr);
		}
		public static VideoMasteringDisplayInfoCoordinatesOwnedHandle Create ()
		{
			var sizeOf_struct = Marshal.SizeOf<VideoMasteringDisplayInfoCoordinatesData>();
			// GLib Malloc pairs with the GLib Free in ReleaseHandle; writing the default struct
			// makes X and Y start at zero rather than at leftover bytes.
			var ptr = GLib.Functions.Malloc ((UIntPtr)sizeOf_struct);
			Marshal.StructureToPtr(default(VideoMasteringDisplayInfoCoordinatesData), ptr, false);
			return new VideoMasteringDisplayInfoCoordinatesOwnedHandle (ptr);
		}

		/// <summary>
		/// The caller's buffer must hold at least the marshalled size of the struct; this method
		/// makes no closed or invalid check.
		/// </summary>
		public void CopyTo (IntPtr ptr)
		{
			Marshal.StructureToPtr (Marshal.PtrToStructure<VideoMasteringDisplayInfoCoordinatesData> (handle), ptr, false);
		}
		
		public VideoMasteringDisplayInfoCoordinatesUnownedHandle UnownedCopy()
		{
			var sizeOf_struct = Marshal.SizeOf<VideoMasteringDisplayInfoCoordinatesData>();
			return new VideoMasteringDisplayInfoCoordinatesUnownedHandle (GLib.Functions.Memdup2(this.handle, (UIntPtr)sizeOf_struct));
		}
		
		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free(handle);
			return true;
		}
	}
}
