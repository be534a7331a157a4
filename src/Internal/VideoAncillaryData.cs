/*
 * The native layout of GstVideoAncillary: the DID, the SDID or block number, the count of user data words, the words and padding.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoAncillaryData
	{
		public byte DID;
		public byte SDIDBlockNumber;
		public byte DataCount;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
		public byte[] Data;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		private IntPtr[] reserved;
	}
}
