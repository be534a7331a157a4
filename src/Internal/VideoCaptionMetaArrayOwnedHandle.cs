/*
 * Builds an owned native array by copying each caption meta wrapper's structure, in order, into
 * one AllocHGlobal block freed with FreeHGlobal.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public class VideoCaptionMetaArrayOwnedHandle : VideoCaptionMetaArrayHandle
	{
		VideoCaptionMetaArrayOwnedHandle(IntPtr ptr) : base(true) { SetHandle(ptr); }
		public static VideoCaptionMetaArrayOwnedHandle Create(GstVideo.VideoCaptionMeta[] data)
		{
			var structSize = Marshal.SizeOf<VideoCaptionMetaData>();
			// One block of structSize times data.Length bytes; a null data array throws here.
			var ptr = Marshal.AllocHGlobal(structSize * data.Length);
			var current = ptr;
			for (var i = 0; i < data.Length; i++)
			{
				// Reads each source through its raw pointer, so every wrapper's handle must stay
				// open during the loop.
				var val = Marshal.PtrToStructure<VideoCaptionMetaData>(data[i].Handle.DangerousGetHandle());
				Marshal.StructureToPtr(val, current, false);
				current += structSize;
			}
			return new VideoCaptionMetaArrayOwnedHandle(ptr);
		}
		protected override bool ReleaseHandle()
		{
			Marshal.FreeHGlobal(handle);
			return true;
		}
	}
}
