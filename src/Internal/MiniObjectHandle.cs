/*
 * The part that the handles of reference-counted GstMiniObjects share: a copy takes a new
 * reference, and an owned handle drops its reference when released, giving back the memory
 * pressure that it reported to the garbage collector for its wrapper.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class MiniObjectHandle : SafeHandle
	{
		private const long MemoryPressure = 64;
		private bool pressure;

		[DllImport ("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_mini_object_ref (IntPtr obj);

		[DllImport ("libgstreamer-1.0.so.0")]
		private static extern void gst_mini_object_unref (IntPtr obj);

		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected MiniObjectHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		protected static IntPtr Ref (IntPtr ptr) => ptr == IntPtr.Zero ? IntPtr.Zero : gst_mini_object_ref (ptr);

		protected void AddMemoryPressure ()
		{
			if (pressure || IsInvalid)
				return;
			GC.AddMemoryPressure (MemoryPressure);
			pressure = true;
		}

		protected bool Unref ()
		{
			if (pressure)
				GC.RemoveMemoryPressure (MemoryPressure);
			gst_mini_object_unref (handle);
			return true;
		}
	}
}
