/*
 * Owning handle type for buffer pool private data that supports neither copying nor freeing:
 * FromUnowned and ReleaseHandle both throw NotSupportedException.
 */
using System;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public class VideoBufferPoolPrivateOwnedHandle : VideoBufferPoolPrivateHandle
	{
		internal VideoBufferPoolPrivateOwnedHandle() : base(true) { }
		public VideoBufferPoolPrivateOwnedHandle(IntPtr ptr) : base(true) { SetHandle(ptr); }
		public static VideoBufferPoolPrivateOwnedHandle FromUnowned(IntPtr ptr)
		{
			throw new NotSupportedException("Can't create a copy of this handle");
		}
		protected override bool ReleaseHandle()
		{
			throw new NotSupportedException("Can't free this handle");
		}
	}
}
