/*
 * Declares the native entry points for creating, querying and freeing a chroma resampler, using
 * the resampler handle types.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// New returns a VideoChromaResampleUnownedHandle, so disposing that handle never frees the
	/// native object; release it explicitly with Free, after which the pointer is dangling and must
	/// not be passed to GetInfo or Free again. The null result that New's documentation describes
	/// shows up here as a handle whose IsInvalid is true, so check it before calling GetInfo.
	/// GetInfo fills nLines and offset through out parameters and returns nothing itself.
	/// </summary>
	public class VideoChromaResample
	{
		/// <summary>
		/// Allocated a new #GstVideoChromaResample that works on the given <paramref name="format"/>
		/// and with the given parameters. After use, <see cref="M:GstVideo.Internal.VideoChromaResample.Free(GstVideo.Internal.VideoChromaResampleHandle)" /> should be called to free the
		/// resources.
		/// </summary>
		/// <param name="method">
		/// a #GstVideoChromaMethod
		/// </param>
		/// <param name="site">
		/// a #GstVideoChromaSite
		/// </param>
		/// <param name="flags">
		/// a #GstVideoChromaFlags
		/// </param>
		/// <param name="format">
		/// a #GstVideoFormat
		/// </param>
		/// <param name="hFactor">
		/// Horizontal scaling factor
		/// </param>
		/// <param name="vFactor">
		/// Vertical scaling factor
		/// </param>
		/// <returns>
		/// a #GstVideoChromaResample or %NULL if the parameters could not
		/// be parsed or if the chroma can't be resampled.
		/// </returns>
		[DllImport("GstVideo", EntryPoint = "gst_video_chroma_resample_new")]
		public static extern GstVideo.Internal.VideoChromaResampleUnownedHandle New(GstVideo.VideoChromaMethod method, GstVideo.VideoChromaSite site, GstVideo.VideoChromaFlags flags, GstVideo.VideoFormat format, int hFactor, int vFactor);

		/// <summary>
		/// Frees the resources associated with <paramref name="resample"/>.
		/// </summary>
		/// <param name="resample">
		/// a #GstVideoChromaResample
		/// </param>
		[DllImport("GstVideo", EntryPoint = "gst_video_chroma_resample_free")]
		public static extern void Free(GstVideo.Internal.VideoChromaResampleHandle resample);

		/// <summary>
		/// Get the info associated with the chroma resample object <paramref name="resample"/>.
		/// </summary>
		/// <param name="resample">
		/// a #GstVideoChromaResample
		/// </param>
		/// <param name="nLines">
		/// receives the number of lines
		/// </param>
		/// <param name="offset">
		/// receives the offset of the first line
		/// </param>
		[DllImport("GstVideo", EntryPoint = "gst_video_chroma_resample_get_info")]
		public static extern void GetInfo(GstVideo.Internal.VideoChromaResampleHandle resample, out uint nLines, out int offset);
	}
}
