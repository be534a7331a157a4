/*
 * The native layout of GstVideoOverlayCompositionMeta: the meta header and the overlay composition.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoOverlayCompositionMetaData
	{
		public Gst.Internal.MetaData Meta;
		public IntPtr Overlay;
	}
}
