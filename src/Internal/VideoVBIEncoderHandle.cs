/*
 * Handles of a native VBI encoder, a boxed type. FromUnowned takes a boxed copy; owned handles
 * free theirs with the boxed free of the registered type. SetMemoryPressure tells the garbage
 * collector that a wrapper keeps native memory alive.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoVBIEncoderHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoVBIEncoderHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoVBIEncoderHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoVBIEncoderHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();
	}

	public class VideoVBIEncoderOwnedHandle : VideoVBIEncoderHandle
	{
		private const long MemoryPressure = 64;
		private bool pressure;

		internal VideoVBIEncoderOwnedHandle () : base (true) {}
		public VideoVBIEncoderOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoVBIEncoderOwnedHandle FromUnowned (IntPtr ptr)
			=> new VideoVBIEncoderOwnedHandle (GObject.Internal.Functions.BoxedCopy (VideoVBIEncoder.GetGType (), ptr));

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
			GObject.Internal.Functions.BoxedFree (VideoVBIEncoder.GetGType (), handle);
			return true;
		}
	}
}
