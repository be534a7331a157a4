/*
 * Static imports of the native ditherer functions.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	public class VideoDither
	{
		/// <summary>quantizer is the first of one value for each component.</summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_dither_new")]
		public static extern VideoDitherUnownedHandle New(VideoDitherMethod method, VideoDitherFlags flags, VideoFormat format, ref uint quantizer, uint width);

		[DllImport("GstVideo", EntryPoint = "gst_video_dither_free")]
		public static extern void Free(VideoDitherHandle dither);

		[DllImport("GstVideo", EntryPoint = "gst_video_dither_line")]
		public static extern void Line(VideoDitherHandle dither, IntPtr line, uint x, uint y, uint width);
	}
}
