/*
 * Wraps a native video frame: a buffer mapped as video with the layout of a video info. It is
 * filled by Functions.VideoFrameMap, its handle reads the planes, and it must be given back with
 * Unmap once the pixels are no longer used.
 */
namespace GstVideo {
	using System;

	public sealed class VideoFrame {
		public Internal.VideoFrameOwnedHandle Handle { get; }

		public VideoFrame(Internal.VideoFrameOwnedHandle handle)
		{
			Handle = handle;
		}

		public void Unmap() => Internal.VideoFrame.Unmap(Handle);
	}
}
