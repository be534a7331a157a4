/*
 * Wraps a GL texture upload metadata record by handle: the texture orientation and the number of
 * textures, read from the record on access.
 */
namespace GstVideo {
	using System;

	public sealed class VideoGLTextureUploadMeta {
		public Internal.VideoGLTextureUploadMetaOwnedHandle Handle { get; }

		public VideoGLTextureUploadMeta(Internal.VideoGLTextureUploadMetaOwnedHandle handle)
		{
			Handle = handle;
		}

		/// <summary>The GstVideoGLTextureOrientation of the texture.</summary>
		public int TextureOrientation => Handle.GetTextureOrientation();
		public uint NTextures => Handle.GetNTextures();
	}
}
