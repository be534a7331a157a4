/*
 * Static imports of the native video buffer pool functions.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	public class VideoBufferPool
	{
		/// <summary>A new pool; the caller owns the returned reference.</summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_buffer_pool_new")]
		public static extern IntPtr New();

		[DllImport("GstVideo", EntryPoint = "gst_video_buffer_pool_get_type")]
		public static extern nuint GetGType();
	}
}
