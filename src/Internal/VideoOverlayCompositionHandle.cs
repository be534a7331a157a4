/*
 * Handles of a native overlay composition, a reference-counted GstMiniObject (see MiniObjectHandle).
 * Copies take a new reference; owned handles drop theirs when released, and unowned handles only
 * borrow. SetMemoryPressure tells the garbage collector that a wrapper keeps native memory alive.
 */
using System;
namespace GstVideo.Internal
{
	public abstract class VideoOverlayCompositionHandle : MiniObjectHandle
	{
		protected VideoOverlayCompositionHandle (bool ownsHandle) : base (ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoOverlayCompositionHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoOverlayCompositionHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();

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
		internal VideoOverlayCompositionOwnedHandle () : base (true) {}
		public VideoOverlayCompositionOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		/// <summary>Takes a new reference to an object that native code still owns.</summary>
		public static VideoOverlayCompositionOwnedHandle FromUnowned (IntPtr ptr) => new VideoOverlayCompositionOwnedHandle (Ref (ptr));

		public void SetMemoryPressure () => AddMemoryPressure ();

		protected override bool ReleaseHandle () => Unref ();
	}
}
