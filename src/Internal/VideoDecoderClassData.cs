/*
 * The native layout of GstVideoDecoderClass: the GstElementClass (488 bytes on 64-bit), then the decoder's virtual methods and padding (272 bytes), kept as an opaque block.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoDecoderClassData
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 95)]
		public IntPtr[] Block;
	}
}
