/*
 * Non-owning view of a buffer pool class structure that lives elsewhere; it never frees that
 * memory, and Copy produces an owned duplicate.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public class VideoBufferPoolClassUnownedHandle : VideoBufferPoolClassHandle
	{
		private static VideoBufferPoolClassUnownedHandle nullHandle;
		/// <summary>
		/// Shared instance created on first use with a zero pointer, so IsInvalid is true for it.
		/// </summary>
		public static VideoBufferPoolClassUnownedHandle NullHandle { get { return nullHandle ??= new VideoBufferPoolClassUnownedHandle(); } }
		internal VideoBufferPoolClassUnownedHandle() : base(false) { }
		public VideoBufferPoolClassUnownedHandle(IntPtr ptr) : base(false) { SetHandle(ptr); }
		public VideoBufferPoolClassOwnedHandle Copy()
		{
			var structSize = Marshal.SizeOf<VideoBufferPoolClassData>();
			// Duplicates exactly one structure's bytes with GLib memdup2, so the owned handle
			// frees its own block independently of the source.
			return new VideoBufferPoolClassOwnedHandle(GLib.Functions.Memdup2(handle, (UIntPtr) structSize));
		}
		protected override bool ReleaseHandle()
		{
			// Built with ownsHandle false, so SafeHandle does not call this during disposal; it
			// throws to flag any call that does reach it.
			throw new Exception("UnownedHandle must not be freed");
		}
	}
}
