/*
 * The native layout of GstVideoAffineTransformationMeta: the meta header and the 4x4 transformation matrix.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoAffineTransformationMetaData
	{
		public Gst.Internal.MetaData Meta;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public float[] Matrix;
	}
}
