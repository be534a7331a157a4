/*
 * Non-owning codec alpha meta handle; Copy duplicates one structure with GLib memdup2 into an
 * owned handle that frees its own block.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public class VideoCodecAlphaMetaUnownedHandle : VideoCodecAlphaMetaHandle
	{
		private static VideoCodecAlphaMetaUnownedHandle nullHandle;
		/// <summary>
		/// Created on first use with a zero pointer, so IsInvalid is true for it.
		/// </summary>
		public static VideoCodecAlphaMetaUnownedHandle NullHandle { get { return nullHandle ??= new VideoCodecAlphaMetaUnownedHandle(); } }
		internal VideoCodecAlphaMetaUnownedHandle() : base(false) { }
		public VideoCodecAlphaMetaUnownedHandle(IntPtr ptr) : base(false) { SetHandle(ptr); }
		public VideoCodecAlphaMetaOwnedHandle Copy()
		{
			var structSize = Marshal.SizeOf<VideoCodecAlphaMetaData>();
			return new VideoCodecAlphaMetaOwnedHandle(GLib.Functions.Memdup2(handle, (UIntPtr) structSize));
		}
		protected override bool ReleaseHandle()
		{
			// Not called by SafeHandle during disposal, because the handle was created with
			// ownsHandle false.
			throw new Exception("UnownedHandle must not be freed");
		}
	}
}
