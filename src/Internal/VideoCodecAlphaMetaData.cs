/*
 * The native layout of GstVideoCodecAlphaMeta: the meta header and the alpha buffer.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoCodecAlphaMetaData
	{
		public Gst.Internal.MetaData Meta;
		public IntPtr Buffer;
	}
}
