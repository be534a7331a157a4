/*
 * Handles of a native overlay composition, a reference-counted GstMiniObject. Copies take a new reference;
 * owned handles drop theirs when released, and unowned handles only borrow. SetMemoryPressure
 * tells the garbage collector that a wrapper keeps native memory alive.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoOverlayCompositionHandle : SafeHandle
	{
		[DllImport ("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_mini_object_ref (IntPtr obj);

		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoOverlayCompositionHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoOverlayCompositionHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoOverlayCompositionHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();

		protected static IntPtr Ref (IntPtr ptr) => ptr == IntPtr.Zero ? IntPtr.Zero : gst_mini_object_ref (ptr);

		public VideoOverlayCompositionOwnedHandle OwnedCopy () => new VideoOverlayCompositionOwnedHandle (Ref (handle));

		/// <summary>A new reference for a native call that takes it over.</summary>
		public VideoOverlayCompositionUnownedHandle UnownedCopy () => new VideoOverlayCompositionUnownedHandle (Ref (handle));
	}

	public class VideoOverlayCompositionUnownedHandle : VideoOverlayCompositionHandle
	{
		public static VideoOverlayCompositionUnownedHandle NullHandle { get; } = new VideoOverlayCompositionUnownedHandle ();
		internal VideoOverlayCompositionUnownedHandle () : base (false) {}
		public VideoOverlayCompositionUnownedHandle (IntPtr ptr) : base (false) => SetHandle (ptr);
		protected override bool ReleaseHandle () => true;
	}

	public class VideoOverlayCompositionOwnedHandle : VideoOverlayCompositionHandle
	{
		private const long MemoryPressure = 64;
		private bool pressure;

		[DllImport ("libgstreamer-1.0.so.0")]
		private static extern void gst_mini_object_unref (IntPtr obj);

		internal VideoOverlayCompositionOwnedHandle () : base (true) {}
		public VideoOverlayCompositionOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		/// <summary>Takes a new reference to an object that native code still owns.</summary>
		public static VideoOverlayCompositionOwnedHandle FromUnowned (IntPtr ptr) => new VideoOverlayCompositionOwnedHandle (Ref (ptr));

		public void SetMemoryPressure ()
		{
			if (pressure || IsInvalid)
				return;
			GC.AddMemoryPressure (MemoryPressure);
			pressure = true;
		}

		protected override bool ReleaseHandle ()
		{
			if (pressure)
				GC.RemoveMemoryPressure (MemoryPressure);
			gst_mini_object_unref (handle);
			return true;
		}
	}
}
