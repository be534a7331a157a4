/*
 * Gives managed access to a native VideoContentLightLevel record. Every getter loads the whole record and returns
 * one field; every setter loads it, replaces one field and writes it all back. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoContentLightLevelHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoContentLightLevelHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (VideoContentLightLevelHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is VideoContentLightLevelHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();

		private VideoContentLightLevelData Read ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<VideoContentLightLevelData> (handle);
		}

		private void Write (VideoContentLightLevelData data) => Marshal.StructureToPtr (data, handle, false);

		public ushort GetMaxContentLightLevel () => Read ().MaxContentLightLevel;
		public void SetMaxContentLightLevel (ushort value) { var d = Read (); d.MaxContentLightLevel = value; Write (d); }
		public ushort GetMaxFrameAverageLightLevel () => Read ().MaxFrameAverageLightLevel;
		public void SetMaxFrameAverageLightLevel (ushort value) { var d = Read (); d.MaxFrameAverageLightLevel = value; Write (d); }
	}

	public class VideoContentLightLevelOwnedHandle : VideoContentLightLevelHandle
	{
		internal VideoContentLightLevelOwnedHandle () : base (true) {}
		public VideoContentLightLevelOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static VideoContentLightLevelOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<VideoContentLightLevelData> ());
			Marshal.StructureToPtr (new VideoContentLightLevelData (), ptr, false);
			return new VideoContentLightLevelOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
