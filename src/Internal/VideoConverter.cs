/*
 * Static imports of the native video converter functions. The config structures passed in are
 * taken over by native code.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The converter is passed as a VideoConverterHandle, and in-info, out-info and frames as
	/// handles, so the marshaller keeps each of them alive for the call.
	/// </summary>
	public class VideoConverter
	{
		/// <summary>
		/// The converter comes back as an unowned handle; call OwnedCopy on it so that the
		/// converter is freed when the owned handle is released.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_converter_new")]
		[Version("1.6")]
		public static extern VideoConverterUnownedHandle New(VideoInfoHandle inInfo, VideoInfoHandle outInfo, Gst.Internal.StructureHandle config);

		/// <summary>
		/// Unlike the other arguments, the pool crosses as a raw pointer, so nothing on the managed
		/// side keeps it alive during the call.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_converter_new_with_pool")]
		[Version("1.20")]
		public static extern VideoConverterUnownedHandle NewWithPool(VideoInfoHandle inInfo, VideoInfoHandle outInfo, Gst.Internal.StructureHandle config, IntPtr pool);

		/// <summary>
		/// Frame reads src and writes dest; src should match the converter's in-info and dest its
		/// out-info.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_converter_frame")]
		[Version("1.6")]
		public static extern void Frame(VideoConverterHandle convert, VideoFrameHandle src, VideoFrameHandle dest);

		[DllImport("GstVideo", EntryPoint = "gst_video_converter_frame_finish")]
		[Version("1.20")]
		public static extern void FrameFinish(VideoConverterHandle convert);

		/// <summary>
		/// VideoConverterOwnedHandle calls this same native function when it is released, so
		/// calling Free on a pointer that an owned handle holds frees it twice.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_converter_free")]
		[Version("1.6")]
		public static extern void Free(VideoConverterHandle convert);

		/// <summary>
		/// The structure stays owned by the converter, so the returned handle never frees it.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_converter_get_config")]
		[Version("1.6")]
		public static extern Gst.Internal.StructureUnownedHandle GetConfig(VideoConverterHandle convert);

		[DllImport("GstVideo", EntryPoint = "gst_video_converter_get_in_info")]
		[Version("1.22")]
		public static extern VideoInfoUnownedHandle GetInInfo(VideoConverterHandle convert);

		[DllImport("GstVideo", EntryPoint = "gst_video_converter_get_out_info")]
		[Version("1.22")]
		public static extern VideoInfoUnownedHandle GetOutInfo(VideoConverterHandle convert);

		[DllImport("GstVideo", EntryPoint = "gst_video_converter_set_config")]
		[Version("1.6")]
		public static extern bool SetConfig(VideoConverterHandle convert, Gst.Internal.StructureHandle config);
	}
}
