/*
 * The native layout of GstVideoAggregatorParallelConvertPadClass: its parent convert pad class and
 * padding.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoAggregatorParallelConvertPadClassData
	{
		public VideoAggregatorConvertPadClassData ParentClass;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		private IntPtr[] reserved;
	}
}
