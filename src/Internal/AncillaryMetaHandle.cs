/*
 * Gives managed access to a native AncillaryMeta record. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free; the unowned variant views memory owned elsewhere.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class AncillaryMetaHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected AncillaryMetaHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (AncillaryMetaHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is AncillaryMetaHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();

		/// <summary>A copy in GLib memory that the returned handle owns.</summary>
		public AncillaryMetaOwnedHandle Copy () => new AncillaryMetaOwnedHandle (GLib.Functions.Memdup2 (handle, (nuint) Marshal.SizeOf<AncillaryMetaData> ()));
	}

	public class AncillaryMetaOwnedHandle : AncillaryMetaHandle
	{
		internal AncillaryMetaOwnedHandle () : base (true) {}
		public AncillaryMetaOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static AncillaryMetaOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<AncillaryMetaData> ());
			Marshal.StructureToPtr (new AncillaryMetaData (), ptr, false);
			return new AncillaryMetaOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}

	public class AncillaryMetaUnownedHandle : AncillaryMetaHandle
	{
		internal AncillaryMetaUnownedHandle () : base (false) {}
		public AncillaryMetaUnownedHandle (IntPtr ptr) : base (false) => SetHandle (ptr);
		protected override bool ReleaseHandle () => true;
	}
}
