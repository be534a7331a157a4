/*
 * The native layout of GstVideoMetaTransform: the video info of the input and of the output.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoMetaTransformData
	{
		public IntPtr InInfo;
		public IntPtr OutInfo;
	}
}
