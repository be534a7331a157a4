/*
 * Gives managed access to a native NavigationInterface record. The owned variant
 * holds GLib memory from Malloc or Memdup2 and frees it with GLib Free.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class NavigationInterfaceHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected NavigationInterfaceHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}

		/// <summary>Two handles are equal when they point at the same native memory.</summary>
		public bool Equals (NavigationInterfaceHandle other) => other is not null && handle == other.handle;
		public override bool Equals (object obj) => obj is NavigationInterfaceHandle other && Equals (other);
		public override int GetHashCode () => handle.GetHashCode ();
	}

	public class NavigationInterfaceOwnedHandle : NavigationInterfaceHandle
	{
		internal NavigationInterfaceOwnedHandle () : base (true) {}
		public NavigationInterfaceOwnedHandle (IntPtr ptr) : base (true) => SetHandle (ptr);

		public static NavigationInterfaceOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc ((nuint) Marshal.SizeOf<NavigationInterfaceData> ());
			Marshal.StructureToPtr (new NavigationInterfaceData (), ptr, false);
			return new NavigationInterfaceOwnedHandle (ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
