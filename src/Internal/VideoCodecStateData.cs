/*
 * The native layout of GstVideoCodecState: reference count, video info, caps, codec data,
 * allocation caps, HDR descriptions and padding.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoCodecStateData
	{
		public int RefCount;
		public VideoInfoData Info;
		public IntPtr Caps;
		public IntPtr CodecData;
		public IntPtr AllocationCaps;
		public IntPtr MasteringDisplayInfo;
		public IntPtr ContentLightLevel;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
		private IntPtr[] padding;
	}
}
