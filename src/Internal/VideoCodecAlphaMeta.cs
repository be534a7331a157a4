using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Buffer metadata carrying the alpha data of an encoded video frame.
	/// </summary>
	public class VideoCodecAlphaMeta
	{
		/// <summary>
		/// Gets the #GstMetaInfo describing this meta.
		/// </summary>
		/// <returns>
		/// a #GstMetaInfo.
		/// The function will never return %NULL.
		/// </returns>
		[DllImport("GstVideo", EntryPoint = "gst_video_codec_alpha_meta_get_info")]
		[Version("1.20")]
		public static extern Gst.Internal.MetaInfoUnownedHandle GetInfo();
	}
}
