/*
 * Owns a buffer pool class structure in GLib-allocated memory and frees it with GLib free when
 * disposed. Create allocates a default-initialized structure. CopyTo writes the current contents
 * to another address. UnownedCopy duplicates the bytes into a handle that does not free them.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public class VideoBufferPoolClassOwnedHandle : VideoBufferPoolClassHandle
	{
		internal VideoBufferPoolClassOwnedHandle() : base(true) { }
		public VideoBufferPoolClassOwnedHandle(IntPtr ptr) : base(true) { SetHandle(ptr); }
		public static VideoBufferPoolClassOwnedHandle Create()
		{
			IntPtr ptr = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<VideoBufferPoolClassData>());
			var val = default(VideoBufferPoolClassData);
			// Writes the default value so the fresh block starts in a defined state; fDeleteOld is
			// false because the block has no prior content to release.
			Marshal.StructureToPtr(val, ptr, false);
			return new VideoBufferPoolClassOwnedHandle(ptr);
		}
		public void CopyTo(IntPtr ptr)
		{
			var val = Marshal.PtrToStructure<VideoBufferPoolClassData>(handle);
			// The destination must have room for one structure, and false means whatever it held
			// before is not released.
			Marshal.StructureToPtr(val, ptr, false);
		}
		public VideoBufferPoolClassUnownedHandle UnownedCopy()
		{
			var structSize = Marshal.SizeOf<VideoBufferPoolClassData>();
			return new VideoBufferPoolClassUnownedHandle(GLib.Functions.Memdup2(handle, (UIntPtr) structSize));
		}
		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(handle);
			return true;
		}
	}
}
