/*
 * The native layout of GstAncillaryMeta (1.24): the meta header, the field, the channel, the line and horizontal offset, the DID and SDID, and the user data words with their checksum.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct AncillaryMetaData
	{
		public Gst.Internal.MetaData Meta;
		public int Field;
		public bool CNotYChannel;
		public ushort Line;
		public ushort Offset;
		public ushort DID;
		public ushort SDIDBlockNumber;
		public ushort DataCount;
		public IntPtr Data;
		public ushort Checksum;
	}
}
