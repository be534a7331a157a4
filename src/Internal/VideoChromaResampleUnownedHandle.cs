/*
 * Non-owning resampler handle that only wraps a pointer and never frees it, plus a shared
 * zero-pointer instance.
 */
using System;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public class VideoChromaResampleUnownedHandle : VideoChromaResampleHandle
	{
		private static VideoChromaResampleUnownedHandle nullHandle;
		/// <summary>
		/// Created on first use with a zero pointer, so IsInvalid is true for it.
		/// </summary>
		public static VideoChromaResampleUnownedHandle NullHandle { get { return nullHandle ??= new VideoChromaResampleUnownedHandle(); } }
		internal VideoChromaResampleUnownedHandle() : base(false) { }
		public VideoChromaResampleUnownedHandle(IntPtr ptr) : base(false) { SetHandle(ptr); }
		/// <summary>Hands the pointer, which native code gave to the caller, to an owned handle.</summary>
		public VideoChromaResampleOwnedHandle OwnedCopy() => new VideoChromaResampleOwnedHandle(handle);
		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}
}
