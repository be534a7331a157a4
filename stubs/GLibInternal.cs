/*
 * Small stand-in for the binding's GLib dependency, written for this project: the native handles
 * (strings, date-times, errors, lists) that src/ passes to and receives from native calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace GLib.Internal
{
	internal static class GLibNative
	{
		/// <summary>
		/// Only the Linux soname is given, so these imports load only where a file of that name can
		/// be found; the binding itself picks the GLib library name for each platform.
		/// </summary>
		private const string Lib = "libglib-2.0.so.0";
		[DllImport(Lib)] internal static extern IntPtr g_malloc0(UIntPtr nBytes);
		[DllImport(Lib)] internal static extern void g_free(IntPtr mem);
		[DllImport(Lib)] internal static extern IntPtr g_memdup2(IntPtr mem, UIntPtr byteSize);
		[DllImport(Lib)] internal static extern void g_date_time_unref(IntPtr dateTime);
		[DllImport(Lib)] internal static extern void g_error_free(IntPtr error);
		[DllImport(Lib)] internal static extern IntPtr g_error_copy(IntPtr error);
		[DllImport(Lib)] internal static extern void g_list_free(IntPtr list);
	}

	public delegate void DestroyNotify(IntPtr data);

	public abstract class NonNullableUtf8StringHandle : SafeHandle
	{
		protected NonNullableUtf8StringHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }
		public override bool IsInvalid => handle == IntPtr.Zero;
		public string ConvertToString() => Marshal.PtrToStringUTF8(handle) ?? throw new NullReferenceException("The native string is null");
	}

	public class NonNullableUtf8StringOwnedHandle : NonNullableUtf8StringHandle
	{
		public NonNullableUtf8StringOwnedHandle() : base(true) { }
		public NonNullableUtf8StringOwnedHandle(IntPtr ptr) : base(true) { SetHandle(ptr); }

		/// <summary>Copies the string into g_malloc'd UTF-8 memory that this handle frees.</summary>
		public static NonNullableUtf8StringOwnedHandle Create(string value)
		{
			var bytes = Encoding.UTF8.GetBytes(value);
			var ptr = GLibNative.g_malloc0((UIntPtr) (bytes.Length + 1));
			Marshal.Copy(bytes, 0, ptr, bytes.Length);
			return new NonNullableUtf8StringOwnedHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			GLibNative.g_free(handle);
			return true;
		}
	}

	public class NonNullableUtf8StringUnownedHandle : NonNullableUtf8StringHandle
	{
		public NonNullableUtf8StringUnownedHandle() : base(false) { }
		public NonNullableUtf8StringUnownedHandle(IntPtr ptr) : base(false) { SetHandle(ptr); }
		protected override bool ReleaseHandle() => true;
	}

	public abstract class NullableUtf8StringHandle : SafeHandle
	{
		protected NullableUtf8StringHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }
		public override bool IsInvalid => handle == IntPtr.Zero;
		public string? ConvertToString() => Marshal.PtrToStringUTF8(handle);
	}

	public class NullableUtf8StringOwnedHandle : NullableUtf8StringHandle
	{
		public NullableUtf8StringOwnedHandle() : base(true) { }
		public NullableUtf8StringOwnedHandle(IntPtr ptr) : base(true) { SetHandle(ptr); }
		public static NullableUtf8StringOwnedHandle Create(string? value)
			=> value is null ? new NullableUtf8StringOwnedHandle() : new NullableUtf8StringOwnedHandle(NonNullableUtf8StringOwnedHandle.Create(value).TakeHandle());
		protected override bool ReleaseHandle()
		{
			GLibNative.g_free(handle);
			return true;
		}
	}

	public class NullableUtf8StringUnownedHandle : NullableUtf8StringHandle
	{
		public NullableUtf8StringUnownedHandle() : base(false) { }
		public NullableUtf8StringUnownedHandle(IntPtr ptr) : base(false) { SetHandle(ptr); }
		protected override bool ReleaseHandle() => true;
	}

	internal static class HandleExtensions
	{
		/// <summary>Moves the pointer out of an owned handle, leaving it unable to free it.</summary>
		internal static IntPtr TakeHandle(this SafeHandle owned)
		{
			var ptr = owned.DangerousGetHandle();
			owned.SetHandleAsInvalid();
			return ptr;
		}
	}

	public abstract class DateTimeHandle : SafeHandle
	{
		protected DateTimeHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }
		public override bool IsInvalid => handle == IntPtr.Zero;
	}

	public class DateTimeOwnedHandle : DateTimeHandle
	{
		public DateTimeOwnedHandle() : base(true) { }
		public DateTimeOwnedHandle(IntPtr ptr) : base(true) { SetHandle(ptr); }
		protected override bool ReleaseHandle()
		{
			GLibNative.g_date_time_unref(handle);
			return true;
		}
	}

	public class DateTimeUnownedHandle : DateTimeHandle
	{
		public static readonly DateTimeUnownedHandle NullHandle = new();
		public DateTimeUnownedHandle() : base(false) { }
		public DateTimeUnownedHandle(IntPtr ptr) : base(false) { SetHandle(ptr); }
		protected override bool ReleaseHandle() => true;
	}

	/// <summary>A GError the caller owns; freed with g_error_free.</summary>
	public class ErrorOwnedHandle : SafeHandle
	{
		public ErrorOwnedHandle() : base(IntPtr.Zero, true) { }
		public ErrorOwnedHandle(IntPtr ptr) : base(IntPtr.Zero, true) { SetHandle(ptr); }
		public override bool IsInvalid => handle == IntPtr.Zero;
		protected override bool ReleaseHandle()
		{
			GLibNative.g_error_free(handle);
			return true;
		}
	}

	/// <summary>A GError the caller only borrows.</summary>
	public class ErrorUnownedHandle : SafeHandle
	{
		public ErrorUnownedHandle() : base(IntPtr.Zero, false) { }
		public ErrorUnownedHandle(IntPtr ptr) : base(IntPtr.Zero, false) { SetHandle(ptr); }
		public override bool IsInvalid => handle == IntPtr.Zero;
		public ErrorOwnedHandle OwnedCopy() => new(GLibNative.g_error_copy(handle));
		protected override bool ReleaseHandle() => true;
	}

	public abstract class ListHandle : SafeHandle
	{
		protected ListHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }
		public override bool IsInvalid => handle == IntPtr.Zero;
	}

	/// <summary>A GList whose links the caller owns; the links are freed, not their data.</summary>
	public class ListOwnedHandle : ListHandle
	{
		public ListOwnedHandle() : base(true) { }
		public ListOwnedHandle(IntPtr ptr) : base(true) { SetHandle(ptr); }
		protected override bool ReleaseHandle()
		{
			GLibNative.g_list_free(handle);
			return true;
		}
	}

	public class ListUnownedHandle : ListHandle
	{
		public ListUnownedHandle() : base(false) { }
		public ListUnownedHandle(IntPtr ptr) : base(false) { SetHandle(ptr); }
		protected override bool ReleaseHandle() => true;
	}
}
