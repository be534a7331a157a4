/*
 * Non-owning view over a native array of caption meta structures that it turns into managed
 * wrappers. Each wrapper holds its own duplicated copy of one element.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public class VideoCaptionMetaArrayUnownedHandle : VideoCaptionMetaArrayHandle
	{
		private static VideoCaptionMetaArrayUnownedHandle nullHandle;
		public static VideoCaptionMetaArrayUnownedHandle NullHandle { get { return nullHandle ??= new VideoCaptionMetaArrayUnownedHandle(); } }
		int length;
		internal VideoCaptionMetaArrayUnownedHandle() : base(false) { }
		public VideoCaptionMetaArrayUnownedHandle(IntPtr ptr, int length) : base(false) { this.length = length; SetHandle(ptr); }
		/// <summary>
		/// Same conversion as ToNullableArray, but it throws instead of returning null for a zero
		/// pointer.
		/// </summary>
		public GstVideo.VideoCaptionMeta[] ToArray(int length) { return ToNullableArray(length) ?? throw new InvalidOperationException("Handle is invalid"); }
		public GstVideo.VideoCaptionMeta[] ToNullableArray(int length)
		{
			if (IsInvalid)
				return null;
			var result = new GstVideo.VideoCaptionMeta[length];
			// offset advances by the marshalled structure size, so element i is read at handle
			// plus i times that size; with a 48-byte structure, element 3 starts at offset 144.
			for (int i = 0, offset = 0; i < length; offset += Marshal.SizeOf<VideoCaptionMetaData>(), i++)
			{
				// Each element is duplicated, so the results outlive the native array; length must
				// not exceed the real element count, as no bounds are checked.
				result[i] = new GstVideo.VideoCaptionMeta(new VideoCaptionMetaUnownedHandle(handle + offset).Copy());
			}
			return result;
		}
		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}
}
