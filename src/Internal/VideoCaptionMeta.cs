/*
 * Imports the native accessor that returns the registered meta info for caption metadata, handed
 * back as a non-owning handle.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// structure describing caption data
	/// </summary>
	public class VideoCaptionMeta
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_caption_meta_get_info")]
		public static extern Gst.Internal.MetaInfoUnownedHandle GetInfo();
	}
}
