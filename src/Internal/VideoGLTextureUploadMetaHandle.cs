/*
 * Gives managed access to a native VideoGLTextureUploadMeta record. Every getter loads the whole record and returns
 * one field; every setter loads it, replaces one field and writes it all back. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free; the unowned variant views memory owned elsewhere.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoGLTextureUploadMetaHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoGLTextureUploadMetaHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		private VideoGLTextureUploadMetaData Read ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoGLTextureUploadMetaData> (handle);
		}

		private void Write (VideoGLTextureUploadMetaData data) => Marshal.StructureToPtr (data, handle, false);

		public int GetTextureOrientation () => Read ().TextureOrientation;
		public void SetTextureOrientation (int value) { var d = Read (); d.TextureOrientation = value; Write (d); }
		public uint GetNTextures () => Read ().NTextures;
		public void SetNTextures (uint value) { var d = Read (); d.NTextures = value; Write (d); }

		/// <summary>A copy in GLib memory that the returned handle owns.</summary>
		public VideoGLTextureUploadMetaOwnedHandle Copy () => new VideoGLTextureUploadMetaOwnedHandle (GLib.Functions.Memdup2 (handle, (nuint) Marshal.SizeOf<VideoGLTextureUploadMetaData> ()));
	}

	public class VideoGLTextureUploadMetaOwnedHandle : VideoGLTextureUploadMetaHandle
	{
		internal VideoGLTextureUploadMetaOwnedHandle () : base (true) {}
		public VideoGLTextureUploadMetaOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoGLTextureUploadMetaOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoGLTextureUploadMetaData> ());
			Marshal.StructureToPtr (new VideoGLTextureUploadMetaData (), ptr, false);
			return new VideoGLTextureUploadMetaOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}

	public class VideoGLTextureUploadMetaUnownedHandle : VideoGLTextureUploadMetaHandle
	{
		internal VideoGLTextureUploadMetaUnownedHandle () : base (false) {}
		public VideoGLTextureUploadMetaUnownedHandle (IntPtr ptr) : base (false) => SetHandle (ptr);
		protected override bool ReleaseHandle () => true;
	}
}

namespace GstVideo.Internal
{
	/// <summary>The base of the array handles, which treat a zero address as invalid.</summary>
	public abstract class VideoGLTextureUploadMetaArrayHandle : System.Runtime.InteropServices.SafeHandle
	{
		public sealed override bool IsInvalid => handle == System.IntPtr.Zero;
		protected VideoGLTextureUploadMetaArrayHandle (bool ownsHandle) : base (System.IntPtr.Zero, ownsHandle) {}
	}
}
