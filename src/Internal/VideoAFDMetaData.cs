/*
 * The native layout of GstVideoAFDMeta: the meta header, the field, the AFD specification and the AFD value.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoAFDMetaData
	{
		public Gst.Internal.MetaData Meta;
		public byte Field;
		public VideoAFDSpec Spec;
		public VideoAFDValue Afd;
	}
}
