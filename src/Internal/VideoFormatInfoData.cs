/*
 * The native layout of GstVideoFormatInfo: the format, its name and description, flags, component layout, plane layout, pack and unpack functions and tiling.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Sequential layout keeps the fields in declared order, so it must match the native order
	/// exactly. The handle sizes its Malloc and Memdup2 calls from Marshal.SizeOf of this struct,
	/// so adding, removing or reordering a field changes how many bytes are allocated and copied.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct VideoFormatInfoData
	{
		public VideoFormat Format;
		public IntPtr Name;
		public IntPtr Description;
		public uint Flags;
		public uint Bits;
		public uint NComponents;
		/// <summary>
		/// ByValArray stores the array inline in the record; SizeConst counts elements, so these
		/// four uints take 16 bytes in place, not a pointer.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public uint[] Shift;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public uint[] Depth;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public int[] PixelStride;
		public uint NPlanes;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public uint[] Plane;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public uint[] Poffset;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public uint[] WSub;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public uint[] HSub;
		public VideoFormat UnpackFormat;
		public IntPtr UnpackFunc;
		public int PackLines;
		public IntPtr PackFunc;
		public VideoTileMode TileMode;
		public uint TileWs;
		public uint TileHs;
		/// <summary>
		/// 32 inline uints, 128 bytes, end the record.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
		public uint[] TileInfo;
	}
}
