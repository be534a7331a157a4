/*
 * The native layout of GstVideoRegionOfInterestMeta: the meta header, the region's type quark,
 * ids, rectangle and its GList of parameter structures.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoRegionOfInterestMetaData
	{
		public Gst.Internal.MetaData Meta;
		public uint RoiType;
		public int Id;
		public int ParentId;
		public uint X;
		public uint Y;
		public uint W;
		public uint H;
		public IntPtr Params;
	}
}
