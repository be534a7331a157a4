/*
 * Non-owning caption meta handle; Copy duplicates one structure with GLib memdup2 into an owned
 * handle that frees its own block.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public class VideoCaptionMetaUnownedHandle : VideoCaptionMetaHandle
	{
		private static VideoCaptionMetaUnownedHandle nullHandle;
		/// <summary>
		/// Shared instance created on first use with a zero pointer, so IsInvalid is true for it.
		/// </summary>
		public static VideoCaptionMetaUnownedHandle NullHandle { get { return nullHandle ??= new VideoCaptionMetaUnownedHandle(); } }
		internal VideoCaptionMetaUnownedHandle() : base(false) { }
		public VideoCaptionMetaUnownedHandle(IntPtr ptr) : base(false) { SetHandle(ptr); }
		public VideoCaptionMetaOwnedHandle Copy()
		{
			var structSize = Marshal.SizeOf<VideoCaptionMetaData>();
			return new VideoCaptionMetaOwnedHandle(GLib.Functions.Memdup2(handle, (UIntPtr) structSize));
		}
		protected override bool ReleaseHandle()
		{
			// Not called by SafeHandle during disposal, since ownsHandle is false.
			throw new Exception("UnownedHandle must not be freed");
		}
	}
}
