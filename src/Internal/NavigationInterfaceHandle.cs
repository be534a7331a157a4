/*
 * Gives managed access to a native NavigationInterface record. Every getter loads the whole record and returns
 * one field; every setter loads it, replaces one field and writes it all back. The owned variant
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

		private NavigationInterfaceData Read ()
		{
			if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			return Marshal.PtrToStructure<NavigationInterfaceData> (handle);
		}

		private void Write (NavigationInterfaceData data) => Marshal.StructureToPtr (data, handle, false);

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
