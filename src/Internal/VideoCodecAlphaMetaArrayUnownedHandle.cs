/*
 * Non-owning view over a native array of codec alpha meta structures, converted element by element
 * into managed wrappers. Each wrapper holds its own duplicated copy of one element.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public class VideoCodecAlphaMetaArrayUnownedHandle : VideoCodecAlphaMetaArrayHandle
	{
		private static VideoCodecAlphaMetaArrayUnownedHandle nullHandle;
		public static VideoCodecAlphaMetaArrayUnownedHandle NullHandle { get { return nullHandle ??= new VideoCodecAlphaMetaArrayUnownedHandle(); } }
		int length;
		internal VideoCodecAlphaMetaArrayUnownedHandle() : base(false) { }
		public VideoCodecAlphaMetaArrayUnownedHandle(IntPtr ptr, int length) : base(false) { this.length = length; SetHandle(ptr); }
		/// <summary>
		/// Same conversion as ToNullableArray, but it throws instead of returning null for a zero
		/// pointer.
		/// </summary>
		public GstVideo.VideoCodecAlphaMeta[] ToArray(int length) { return ToNullableArray(length) ?? throw new InvalidOperationException("Handle is invalid"); }
		public GstVideo.VideoCodecAlphaMeta[] ToNullableArray(int length)
		{
			if (IsInvalid)
				return null;
			var result = new GstVideo.VideoCodecAlphaMeta[length];
			// offset grows by the marshalled structure size each step, so element i begins at
			// handle plus i times that size; with a 24-byte structure, element 2 starts at offset
			// 48.
			for (int i = 0, offset = 0; i < length; offset += Marshal.SizeOf<VideoCodecAlphaMetaData>(), i++)
			{
				// Each element is duplicated, so the wrappers outlive the native array; length
				// must not exceed the real element count, since no bounds are checked.
				result[i] = new GstVideo.VideoCodecAlphaMeta(new VideoCodecAlphaMetaUnownedHandle(handle + offset).Copy());
			}
			return result;
		}
		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}
}
