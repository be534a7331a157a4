/*
 * Owns a GLib-allocated codec alpha meta structure and frees it with GLib free on disposal. Create
 * returns a default-initialized block. CopyTo writes the structure to another address. UnownedCopy
 * duplicates it into a handle that will not free the duplicate.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public class VideoCodecAlphaMetaOwnedHandle : VideoCodecAlphaMetaHandle
	{
		internal VideoCodecAlphaMetaOwnedHandle() : base(true) { }
		public VideoCodecAlphaMetaOwnedHandle(IntPtr ptr) : base(true) { SetHandle(ptr); }
		public static VideoCodecAlphaMetaOwnedHandle Create()
		{
			IntPtr ptr = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<VideoCodecAlphaMetaData>());
			var val = default(VideoCodecAlphaMetaData);
			// fDeleteOld is false because the fresh block holds nothing to release.
			Marshal.StructureToPtr(val, ptr, false);
			return new VideoCodecAlphaMetaOwnedHandle(ptr);
		}
		public void CopyTo(IntPtr ptr)
		{
			var val = Marshal.PtrToStructure<VideoCodecAlphaMetaData>(handle);
			// The destination must hold one structure; its previous contents are not released.
			Marshal.StructureToPtr(val, ptr, false);
		}
		public VideoCodecAlphaMetaUnownedHandle UnownedCopy()
		{
			var structSize = Marshal.SizeOf<VideoCodecAlphaMetaData>();
			return new VideoCodecAlphaMetaUnownedHandle(GLib.Functions.Memdup2(handle, (UIntPtr) structSize));
		}
		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(handle);
			return true;
		}
	}
}
