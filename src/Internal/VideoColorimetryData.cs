/*
 * The native layout of GstVideoColorimetry: range, matrix, transfer function and primaries.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoColorimetryData
	{
		public VideoColorRange Range;
		public VideoColorMatrix Matrix;
		public VideoTransferFunction Transfer;
		public VideoColorPrimaries Primaries;
	}
}
