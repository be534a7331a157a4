/*
 * Builds an owned native array by copying each wrapper's structure, in order, into one
 * AllocHGlobal block that FreeHGlobal releases on disposal.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public class VideoBufferPoolClassArrayOwnedHandle : VideoBufferPoolClassArrayHandle
	{
		VideoBufferPoolClassArrayOwnedHandle(IntPtr ptr) : base(true) { SetHandle(ptr); }
		public static VideoBufferPoolClassArrayOwnedHandle Create(GstVideo.VideoBufferPoolClass[] data)
		{
			var structSize = Marshal.SizeOf<VideoBufferPoolClassData>();
			// Allocates one block of structSize times data.Length bytes; a null data array throws
			// before anything is allocated.
			var ptr = Marshal.AllocHGlobal(structSize * data.Length);
			var current = ptr;
			for (var i = 0; i < data.Length; i++)
			{
				// Reads each source through its raw pointer, so every wrapper's handle must still
				// be open while this loop runs.
				var val = Marshal.PtrToStructure<VideoBufferPoolClassData>(data[i].Handle.DangerousGetHandle());
				Marshal.StructureToPtr(val, current, false);
				current += structSize;
			}
			return new VideoBufferPoolClassArrayOwnedHandle(ptr);
		}
		protected override bool ReleaseHandle()
		{
			Marshal.FreeHGlobal(handle);
			return true;
		}
	}
}
