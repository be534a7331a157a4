/*
 * The native layout of GstVideoResampler: sizes, then pointers to the per-output offset, phase
 * and tap-count tables and to the taps.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoResamplerData
	{
		public int InSize;
		public int OutSize;
		public uint MaxTaps;
		public uint NPhases;
		public IntPtr Offset;
		public IntPtr Phase;
		public IntPtr NTaps;
		public IntPtr Taps;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		private IntPtr[] reserved;
	}
}
