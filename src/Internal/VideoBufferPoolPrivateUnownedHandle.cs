/*
 * Non-owning handle to a buffer pool's private data. It only wraps the pointer it is given, offers
 * a shared zero-pointer instance, and never frees anything.
 */
using System;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public class VideoBufferPoolPrivateUnownedHandle : VideoBufferPoolPrivateHandle
	{
		private static VideoBufferPoolPrivateUnownedHandle nullHandle;
		public static VideoBufferPoolPrivateUnownedHandle NullHandle { get { return nullHandle ??= new VideoBufferPoolPrivateUnownedHandle(); } }
		internal VideoBufferPoolPrivateUnownedHandle() : base(false) { }
		public VideoBufferPoolPrivateUnownedHandle(IntPtr ptr) : base(false) { SetHandle(ptr); }
		protected override bool ReleaseHandle()
		{
			// Throws because the handle is created with ownsHandle false and must not release
			// memory it does not own.
			throw new Exception("UnownedHandle must not be freed");
		}
	}
}
