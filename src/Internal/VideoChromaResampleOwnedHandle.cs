/*
 * Owning resampler handle that, when released, frees the native object through
 * gst_video_chroma_resample_free, imported privately to take a raw pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public class VideoChromaResampleOwnedHandle : VideoChromaResampleHandle
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_chroma_resample_free")]
		private static extern void Free(IntPtr data);
		internal VideoChromaResampleOwnedHandle() : base(true) { }
		public VideoChromaResampleOwnedHandle(IntPtr ptr) : base(true) { SetHandle(ptr); }
		protected override bool ReleaseHandle()
		{
			// SafeHandle skips this call when the pointer is zero, so Free never receives null
			// from here.
			Free(handle);
			return true;
		}
	}
}
