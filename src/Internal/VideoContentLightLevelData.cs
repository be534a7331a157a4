/*
 * The native layout of GstVideoContentLightLevel: the maximum content light level and maximum frame-average light level.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoContentLightLevelData
	{
		public ushort MaxContentLightLevel;
		public ushort MaxFrameAverageLightLevel;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		private IntPtr[] reserved;
	}
}
