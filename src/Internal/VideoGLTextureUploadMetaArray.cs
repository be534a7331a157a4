/*
 * Turns a contiguous native block of upload-meta structs into managed wrappers, and builds such a
 * block from managed wrappers. The unowned handle steps through the block one marshaled struct
 * size at a time. For each element it wraps the handle returned by Copy, so each managed object
 * gets its own handle rather than a pointer into the block. The owned handle allocates the block
 * with AllocHGlobal, copies each wrapper's native struct into consecutive slots, and frees the
 * block with FreeHGlobal when released.
 */
namespace GstVideo.Internal
{
	using System;

	public class VideoGLTextureUploadMetaArrayUnownedHandle : VideoGLTextureUploadMetaArrayHandle
	{
		private static VideoGLTextureUploadMetaArrayUnownedHandle? nullHandle;
		private int length = 0;

		public static VideoGLTextureUploadMetaArrayUnownedHandle NullHandle
		{
			get => nullHandle = nullHandle ?? new VideoGLTextureUploadMetaArrayUnownedHandle();
		}

		internal VideoGLTextureUploadMetaArrayUnownedHandle() : base(false){}

		public VideoGLTextureUploadMetaArrayUnownedHandle(IntPtr ptr, int length) : base(false)
		{
			this.length = length;
			SetHandle(ptr);
		}

		public GstVideo.VideoGLTextureUploadMeta[] ToArray(int length) =>
			ToNullableArray(length) ?? throw new InvalidOperationException("Handle is invalid");

		public GstVideo.VideoGLTextureUploadMeta[]? ToNullableArray(int length)
		{
			if (IsInvalid)
				return null;
			var arr = new GstVideo.VideoGLTextureUploadMeta[length];
			IntPtr ptr = handle;
			// Element i starts at handle + i * SizeOf of the data struct; with a 40-byte struct,
			// index 2 starts 80 bytes in.
			for (int i = 0; i < length; i++)
			{
				var handle = new VideoGLTextureUploadMetaUnownedHandle(ptr).Copy();
				arr[i] = new GstVideo.VideoGLTextureUploadMeta(handle);
				ptr += System.Runtime.InteropServices.Marshal.SizeOf<VideoGLTextureUploadMetaData>();
			}
			return arr;
		}

		/// <summary>
		/// The handle is built with ownsHandle false, so SafeHandle never calls this; the throw
		/// only shows up if that is broken.
		/// </summary>
		protected override bool ReleaseHandle() =>
			throw new Exception("UnownedHandle must not be freed");
	}

	public class VideoGLTextureUploadMetaArrayOwnedHandle : VideoGLTextureUploadMetaArrayHandle
	{
		private VideoGLTextureUploadMetaArrayOwnedHandle(IntPtr ptr) : base(true) =>
			SetHandle(ptr);

		public static VideoGLTextureUploadMetaArrayOwnedHandle Create(GstVideo.VideoGLTextureUploadMeta[] data)
		{
			int eltSize = System.Runtime.InteropServices.Marshal.SizeOf<VideoGLTextureUploadMetaData>();
			IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(eltSize * data.Length);
			IntPtr tmp = ptr;
			for (int i = 0; i < data.Length; i++)
			{
				// Reads each wrapper's native struct through its raw pointer and writes it into
				// the next slot with fDeleteOld false, so nothing in the destination slot is freed
				// first.
				var obj = System.Runtime.InteropServices.Marshal.PtrToStructure<VideoGLTextureUploadMetaData>(data[i].Handle.DangerousGetHandle());
				System.Runtime.InteropServices.Marshal.StructureToPtr(obj, tmp, false);
				tmp += eltSize;
			}
			return new VideoGLTextureUploadMetaArrayOwnedHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			System.Runtime.InteropServices.Marshal.FreeHGlobal(handle);
			return true;
		}
	}
}
