/*
 * Static imports of the native VBI encoder functions.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Holds the native VBI encoder imports; New and Copy return owned handles.
	/// </summary>
	public class VideoVBIEncoder
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_vbi_encoder_new")]
		[Version("1.16")]
		public static extern VideoVBIEncoderOwnedHandle New(VideoFormat format, uint pixelWidth);

		[DllImport("GstVideo", EntryPoint = "gst_video_vbi_encoder_get_type")]
		public static extern nuint GetGType();

		/// <summary>
		/// Passes data by ref to the first byte of the caller's buffer; dataCount tells native code
		/// how many bytes to read from there. Returns whether the ancillary data was added.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_vbi_encoder_add_ancillary")]
		[Version("1.16")]
		public static extern bool AddAncillary(VideoVBIEncoderHandle encoder, bool composite, byte dID, byte sDIDBlockNumber, ref byte data, uint dataCount);

		[DllImport("GstVideo", EntryPoint = "gst_video_vbi_encoder_copy")]
		[Version("1.16")]
		public static extern VideoVBIEncoderOwnedHandle Copy(VideoVBIEncoderHandle encoder);

		/// <summary>
		/// Releases the native encoder that the handle points to.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_vbi_encoder_free")]
		[Version("1.16")]
		public static extern void Free(VideoVBIEncoderHandle encoder);

		/// <summary>
		/// Passes data by ref to the first byte of the buffer that receives the encoded line.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_vbi_encoder_write_line")]
		[Version("1.16")]
		public static extern void WriteLine(VideoVBIEncoderHandle encoder, ref byte data);
	}
}
