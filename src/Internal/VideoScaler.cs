/*
 * Static imports of the native video scaler functions.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Each static extern maps one native gst_video_scaler function, and scalers are passed as
	/// handles.
	/// </summary>
	public class VideoScaler
	{
		/// <summary>
		/// The result arrives as an unowned handle; its OwnedCopy moves the pointer into an owned
		/// handle that calls gst_video_scaler_free on release.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_scaler_new")]
		public static extern VideoScalerUnownedHandle New(VideoResamplerMethod method, VideoScalerFlags flags, uint nTaps, uint inSize, uint outSize, Gst.Internal.StructureHandle options);

		/// <summary>
		/// Applies a horizontal and a vertical scaler to one rectangle of a frame; source and
		/// destination strides are passed as signed ints.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_scaler_2d")]
		public static extern void TwoD(VideoScalerHandle hscale, VideoScalerHandle vscale, VideoFormat format, IntPtr src, int srcStride, IntPtr dest, int destStride, uint x, uint y, uint width, uint height);

		[DllImport("GstVideo", EntryPoint = "gst_video_scaler_combine_packed_YUV")]
		[Version("1.6")]
		public static extern VideoScalerUnownedHandle CombinePackedYUV(VideoScalerHandle yScale, VideoScalerHandle uvScale, VideoFormat inFormat, VideoFormat outFormat);

		/// <summary>
		/// Frees the native scaler directly, so an owned handle to the same pointer must not also
		/// be released.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_scaler_free")]
		public static extern void Free(VideoScalerHandle scale);

		/// <summary>
		/// Returns a pointer to the taps for one output position and fills the first input offset
		/// and the tap count through the out parameters.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_scaler_get_coeff")]
		public static extern IntPtr GetCoeff(VideoScalerHandle scale, uint outOffset, out uint inOffset, out uint nTaps);

		[DllImport("GstVideo", EntryPoint = "gst_video_scaler_get_max_taps")]
		public static extern uint GetMaxTaps(VideoScalerHandle scale);

		/// <summary>
		/// Scales one line, writing width pixels into dest from destOffset.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_scaler_horizontal")]
		public static extern void Horizontal(VideoScalerHandle scale, VideoFormat format, IntPtr src, IntPtr dest, uint destOffset, uint width);

		/// <summary>
		/// Combines the source lines that srcLines points to into one destination line.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_scaler_vertical")]
		public static extern void Vertical(VideoScalerHandle scale, VideoFormat format, IntPtr srcLines, IntPtr dest, uint destOffset, uint width);
	}
}
