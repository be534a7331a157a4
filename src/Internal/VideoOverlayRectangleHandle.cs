/*
 * Handles of a native overlay rectangle, a reference-counted GstMiniObject (see MiniObjectHandle).
 * Copies take a new reference; owned handles drop theirs when released, and unowned handles only
 * borrow. SetMemoryPressure tells the garbage collector that a wrapper keeps native memory alive.
 */
using System;
namespace GstVideo.Internal
{
	public abstract class VideoOverlayRectangleHandle : MiniObjectHandle
	{
		protected VideoOverlayRectangleHandle (bool ownsHandle) : base (ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoOverlayRectangleHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoOverlayRectangleHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();

		public VideoOverlayRectangleOwnedHandle OwnedCopy () => new VideoOverlayRectangleOwnedHandle (Ref (handle));

		/// <summary>A new reference for a native call that takes it over.</summary>
		public VideoOverlayRectangleUnownedHandle UnownedCopy () => new VideoOverlayRectangleUnownedHandle (Ref (handle));
	}

	public class VideoOverlayRectangleUnownedHandle : VideoOverlayRectangleHandle
	{
		public static VideoOverlayRectangleUnownedHandle NullHandle { get; } = new VideoOverlayRectangleUnownedHandle ();
		internal VideoOverlayRectangleUnownedHandle () : base (false) {}
		public VideoOverlayRectangleUnownedHandle (IntPtr ptr) : base (false) => SetHandle (ptr);
		protected override bool ReleaseHandle () => true;
	}

	public class VideoOverlayRectangleOwnedHandle : VideoOverlayRectangleHandle
	{
		internal VideoOverlayRectangleOwnedHandle () : base (true) {}
		public VideoOverlayRectangleOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		/// <summary>Takes a new reference to an object that native code still owns.</summary>
		public static VideoOverlayRectangleOwnedHandle FromUnowned (IntPtr ptr) => new VideoOverlayRectangleOwnedHandle (Ref (ptr));

		public void SetMemoryPressure () => AddMemoryPressure ();

		protected override bool ReleaseHandle () => Unref ();
	}
}
