/*
 * The native layout of GstVideoGLTextureUploadMeta: the meta header, the texture orientation, the number and types of the textures, and the private upload state.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct VideoGLTextureUploadMetaData
	{
		public Gst.Internal.MetaData Meta;
		public int TextureOrientation;
		public uint NTextures;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public int[] TextureType;
		public IntPtr Buffer;
		public IntPtr Upload;
		public IntPtr UserData;
		public IntPtr UserDataCopy;
		public IntPtr UserDataFree;
	}
}
