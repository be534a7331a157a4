/*
 * Base for handles to a contiguous native array of codec alpha meta structures; a zero pointer is
 * invalid and subclasses set ownership.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	public abstract class VideoCodecAlphaMetaArrayHandle : SafeHandle
	{
		public sealed override bool IsInvalid { get { return handle == IntPtr.Zero; } }
		protected VideoCodecAlphaMetaArrayHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }
	}
}
