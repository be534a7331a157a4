/*
 * Handles of a native video codec frame, a reference-counted boxed type. Getters load the whole record and
 * return one field; setters write it all back. Owned handles hold one reference and drop it with
 * the boxed free of the registered type; FromUnowned takes a new reference. A managed handle
 * holds a blank record allocated here, freed with GLib Free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoCodecFrameHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoCodecFrameHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoCodecFrameHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoCodecFrameHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();

		private VideoCodecFrameData Read ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoCodecFrameData> (handle);
		}

		private void Write (VideoCodecFrameData data) => Marshal.StructureToPtr (data, handle, false);

		public uint GetSystemFrameNumber () => Read ().SystemFrameNumber;
		public void SetSystemFrameNumber (uint value) { var d = Read (); d.SystemFrameNumber = value; Write (d); }
		public int GetDistanceFromSync () => Read ().DistanceFromSync;
		public void SetDistanceFromSync (int value) { var d = Read (); d.DistanceFromSync = value; Write (d); }

		/// <summary>A new reference for a native call that takes it over.</summary>
		public VideoCodecFrameUnownedHandle UnownedCopy () => new VideoCodecFrameUnownedHandle (GObject.Internal.Functions.BoxedCopy (VideoCodecFrame.GetGType (), handle));
	}

	public class VideoCodecFrameUnownedHandle : VideoCodecFrameHandle
	{
		internal VideoCodecFrameUnownedHandle () : base (false) {}
		public VideoCodecFrameUnownedHandle (IntPtr ptr) : base (false) => SetHandle (ptr);
		protected override bool ReleaseHandle () => true;
	}

	public class VideoCodecFrameOwnedHandle : VideoCodecFrameHandle
	{
		internal VideoCodecFrameOwnedHandle () : base (true) {}
		public VideoCodecFrameOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoCodecFrameOwnedHandle FromUnowned (IntPtr ptr)
			=> new VideoCodecFrameOwnedHandle (GObject.Internal.Functions.BoxedCopy (VideoCodecFrame.GetGType (), ptr));

		protected override bool ReleaseHandle ()
		{
			GObject.Internal.Functions.BoxedFree (VideoCodecFrame.GetGType (), handle);
			return true;
		}
	}

	public class VideoCodecFrameManagedHandle : VideoCodecFrameOwnedHandle
	{
		private VideoCodecFrameManagedHandle (IntPtr ptr) : base (ptr) {}

		public static VideoCodecFrameManagedHandle Create ()
		{
			var size = Marshal.SizeOf<VideoCodecFrameData> ();
			var ptr = GLib.Functions.Malloc ((nuint) size);
			Marshal.Copy (new byte[size], 0, ptr, size);
			return new VideoCodecFrameManagedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
