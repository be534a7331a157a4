/*
 * Wraps a native video frame: a buffer mapped as video with the layout of a video info. It is
 * filled by Functions.VideoFrameMap and must be given back with Unmap once the pixels are no
 * longer used. Copy and CopyPlane copy pixels from another mapped frame of the same format.
 */
namespace GstVideo {
	using System;

	public sealed class VideoFrame {
		public Internal.VideoFrameOwnedHandle Handle { get; }

		public VideoFrame(Internal.VideoFrameOwnedHandle handle)
		{
			Handle = handle;
		}

		/// <summary>A copy of the video info the frame was mapped with.</summary>
		public VideoInfo Info => new VideoInfo(Handle.GetInfo());
		public VideoFrameFlags Flags => Handle.GetFlags();
		/// <summary>The id of the video meta that was mapped, or -1.</summary>
		public int Id => Handle.GetId();
		/// <summary>The address of the pixels of each plane.</summary>
		public IntPtr[] Data => Handle.GetData();

		/// <summary>Copies the pixels of src into this frame; false when the formats or sizes differ.</summary>
		public bool Copy(VideoFrame src) => Internal.VideoFrame.Copy(Handle, src.Handle);

		public bool CopyPlane(VideoFrame src, uint plane) => Internal.VideoFrame.CopyPlane(Handle, src.Handle, plane);

		public void Unmap() => Internal.VideoFrame.Unmap(Handle);
	}
}
