/*
 * Static imports of the native VideoSEIUserDataUnregisteredMeta functions.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Holds one native import; GetInfo returns the registered meta info as an unowned handle.
	/// </summary>
	public class VideoSEIUserDataUnregisteredMeta
	{
		/// <summary>
		/// The Version attribute records 1.22 as the native version for this entry point.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_sei_user_data_unregistered_meta_get_info")]
		[Version("1.22")]
		public static extern Gst.Internal.MetaInfoUnownedHandle GetInfo();
	}
}
