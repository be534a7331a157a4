/*
 * The native layout of GstVideoTimeCodeMeta: the meta header and the time code.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoTimeCodeMetaData
	{
		public Gst.Internal.MetaData Meta;
		public VideoTimeCodeData Tc;
	}
}
