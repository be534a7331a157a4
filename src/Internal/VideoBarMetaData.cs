/*
 * The native layout of GstVideoBarMeta: the meta header, the field, whether the bars are letterbox bars and the two bar sizes.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoBarMetaData
	{
		public Gst.Internal.MetaData Meta;
		public byte Field;
		public bool IsLetterbox;
		public uint BarData1;
		public uint BarData2;
	}
}
