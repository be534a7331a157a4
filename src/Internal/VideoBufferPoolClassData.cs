/*
 * The native layout of GstVideoBufferPoolClass: only its parent GstBufferPoolClass.
 */
namespace GstVideo.Internal
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoBufferPoolClassData
	{
		public Gst.Internal.BufferPoolClassData ParentClass;
	}
}
