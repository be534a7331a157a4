/*
 * Base handle for a native chroma resampler, where a zero pointer means invalid and the subclass
 * decides whether disposal frees it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public abstract class VideoChromaResampleHandle : SafeHandle
	{
		public sealed override bool IsInvalid { get { return handle == IntPtr.Zero; } }
		protected VideoChromaResampleHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals(VideoChromaResampleHandle other) => other is not null && handle == other.handle;
		public override bool Equals(object obj) => obj is VideoChromaResampleHandle other && Equals(other);
		public override int GetHashCode() => handle.GetHashCode();
	}
}
