/*
 * Non-owning view over a native array of buffer pool class structures. It converts the array
 * element by element into managed wrappers, and each wrapper holds its own duplicated copy of its
 * element.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public class VideoBufferPoolClassArrayUnownedHandle : VideoBufferPoolClassArrayHandle
	{
		private static VideoBufferPoolClassArrayUnownedHandle nullHandle;
		public static VideoBufferPoolClassArrayUnownedHandle NullHandle { get { return nullHandle ??= new VideoBufferPoolClassArrayUnownedHandle(); } }
		int length;
		internal VideoBufferPoolClassArrayUnownedHandle() : base(false) { }
		public VideoBufferPoolClassArrayUnownedHandle(IntPtr ptr, int length) : base(false) { this.length = length; SetHandle(ptr); }
		/// <summary>
		/// Same conversion as ToNullableArray, but it throws instead of returning null when the
		/// pointer is zero.
		/// </summary>
		public GstVideo.VideoBufferPoolClass[] ToArray(int length) { return ToNullableArray(length) ?? throw new InvalidOperationException("Handle is invalid"); }
		public GstVideo.VideoBufferPoolClass[] ToNullableArray(int length)
		{
			if (IsInvalid)
				return null;
			var result = new GstVideo.VideoBufferPoolClass[length];
			// offset grows by the marshalled structure size each step, so element i starts at
			// handle plus i times that size; with a 40-byte structure, element 2 is read at offset
			// 80.
			for (int i = 0, offset = 0; i < length; offset += Marshal.SizeOf<VideoBufferPoolClassData>(), i++)
			{
				// Each element is duplicated, so the wrappers outlive the native array; the
				// caller's length must not exceed the native element count, because nothing here
				// checks bounds.
				result[i] = new GstVideo.VideoBufferPoolClass(new VideoBufferPoolClassUnownedHandle(handle + offset).Copy());
			}
			return result;
		}
		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}
}
