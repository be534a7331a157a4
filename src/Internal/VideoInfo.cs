/*
 * Declares the native entry points for the video info structure. They create, initialize, copy,
 * compare and free it, fill it from caps or from a format and frame size, align its planes,
 * convert values between formats, and build caps from it. The bool functions report whether
 * filling or computing into the passed handle succeeded. Functions returning owned handles hand
 * ownership of the result to the caller.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	public class VideoInfo
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_info_new")]
		[Version("1.6")]
		public static extern VideoInfoOwnedHandle New();

		/// <summary>
		/// Per the library, this yields a zero, invalid owned handle when the caps cannot be
		/// parsed; FromCaps instead fills an existing info and reports failure by returning false.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_info_new_from_caps")]
		[Version("1.20")]
		public static extern VideoInfoOwnedHandle NewFromCaps(Gst.Internal.CapsHandle caps);

		[DllImport("GstVideo", EntryPoint = "gst_video_info_get_type")]
		public static extern System.UIntPtr GetGType();

		[DllImport("GstVideo", EntryPoint = "gst_video_info_from_caps")]
		public static extern bool FromCaps(VideoInfoHandle info, Gst.Internal.CapsHandle caps);

		[DllImport("GstVideo", EntryPoint = "gst_video_info_init")]
		public static extern void Init(VideoInfoHandle info);

		[DllImport("GstVideo", EntryPoint = "gst_video_info_align")]
		public static extern bool Align(VideoInfoHandle info, VideoAlignmentHandle align);

		[DllImport("GstVideo", EntryPoint = "gst_video_info_align_full")]
		[Version("1.18")]
		public static extern bool AlignFull(VideoInfoHandle info, VideoAlignmentHandle align, [Out] UIntPtr[] planeSize);

		/// <summary>
		/// Converts srcValue in srcFormat, such as bytes or frames, into destFormat using the
		/// info's frame rate and frame size; on false, destValue must not be used.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_info_convert")]
		public static extern bool Convert(VideoInfoHandle info, Gst.Format srcFormat, long srcValue, Gst.Format destFormat, out long destValue);

		[DllImport("GstVideo", EntryPoint = "gst_video_info_copy")]
		[Version("1.6")]
		public static extern VideoInfoOwnedHandle Copy(VideoInfoHandle info);

		[DllImport("GstVideo", EntryPoint = "gst_video_info_free")]
		[Version("1.6")]
		public static extern void Free(VideoInfoHandle info);

		[DllImport("GstVideo", EntryPoint = "gst_video_info_is_equal")]
		public static extern bool IsEqual(VideoInfoHandle info, VideoInfoHandle other);

		/// <summary>
		/// Sets format, width and height and recomputes the plane layout; false means the layout
		/// could not be computed for these values.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_info_set_format")]
		public static extern bool SetFormat(VideoInfoHandle info, VideoFormat format, uint width, uint height);

		[DllImport("GstVideo", EntryPoint = "gst_video_info_set_interlaced_format")]
		[Version("1.16")]
		public static extern bool SetInterlacedFormat(VideoInfoHandle info, VideoFormat format, VideoInterlaceMode mode, uint width, uint height);

		/// <summary>
		/// The returned caps handle belongs to the caller and is released when it is disposed.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_info_to_caps")]
		public static extern Gst.Internal.CapsOwnedHandle ToCaps(VideoInfoHandle info);
	}
}
