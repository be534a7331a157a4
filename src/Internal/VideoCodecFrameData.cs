/*
 * The native layout of GstVideoCodecFrame: reference count, flags, frame numbers, timestamps, the
 * distance from the last sync point, input and output buffers, deadline, events, user data and
 * padding.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoCodecFrameData
	{
		public int RefCount;
		public uint Flags;
		public uint SystemFrameNumber;
		public uint DecodeFrameNumber;
		public uint PresentationFrameNumber;
		public ulong Dts;
		public ulong Pts;
		public ulong Duration;
		public int DistanceFromSync;
		public IntPtr InputBuffer;
		public IntPtr OutputBuffer;
		public ulong Deadline;
		public IntPtr Events;
		public IntPtr UserData;
		public IntPtr UserDataDestroyNotify;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
		private IntPtr[] abidata;
	}
}
