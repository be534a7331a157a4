/*
 * Owns a GLib-allocated caption meta structure and frees it with GLib free on disposal. Create
 * returns a default-initialized block. CopyTo copies the structure to another address. UnownedCopy
 * duplicates it into a handle that will not free the duplicate.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public class VideoCaptionMetaOwnedHandle : VideoCaptionMetaHandle
	{
		internal VideoCaptionMetaOwnedHandle() : base(true) { }
		public VideoCaptionMetaOwnedHandle(IntPtr ptr) : base(true) { SetHandle(ptr); }
		public static VideoCaptionMetaOwnedHandle Create()
		{
			IntPtr ptr = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<VideoCaptionMetaData>());
			var val = default(VideoCaptionMetaData);
			// fDeleteOld is false because the freshly allocated block holds nothing to release.
			Marshal.StructureToPtr(val, ptr, false);
			return new VideoCaptionMetaOwnedHandle(ptr);
		}
		public void CopyTo(IntPtr ptr)
		{
			var val = Marshal.PtrToStructure<VideoCaptionMetaData>(handle);
			// The destination must have room for one structure, and its old contents are not
			// released.
			Marshal.StructureToPtr(val, ptr, false);
		}
		public VideoCaptionMetaUnownedHandle UnownedCopy()
		{
			var structSize = Marshal.SizeOf<VideoCaptionMetaData>();
			return new VideoCaptionMetaUnownedHandle(GLib.Functions.Memdup2(handle, (UIntPtr) structSize));
		}
		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(handle);
			return true;
		}
	}
}
