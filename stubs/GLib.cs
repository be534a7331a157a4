/*
 * Small stand-in for the binding's GLib dependency, written for this project: only the GLib
 * members that src/ calls, doing their work by P/Invoke into the native libglib-2.0.so.0.
 */
using System;
using System.Runtime.InteropServices;

namespace GLib
{
	public static class Functions
	{
		public static IntPtr Malloc(UIntPtr nBytes) => Internal.GLibNative.g_malloc0(nBytes);
		public static void Free(IntPtr mem) => Internal.GLibNative.g_free(mem);
		public static IntPtr Memdup2(IntPtr mem, UIntPtr byteSize) => Internal.GLibNative.g_memdup2(mem, byteSize);
	}

	/// <summary>Imported with `using static` by src/; it holds no members there.</summary>
	public static class AbiStructExtension { }

	/// <summary>A record wrapper that can hand out its native pointer.</summary>
	public interface BoxedRecord
	{
		IntPtr GetHandle();
	}

	public readonly struct Quark
	{
		public uint Value { get; }
		private Quark(uint value) { Value = value; }
		public static explicit operator Quark(uint value) => new(value);
		public static explicit operator uint(Quark quark) => quark.Value;
	}

	public sealed class DateTime : IDisposable
	{
		public Internal.DateTimeHandle Handle { get; }
		public DateTime(Internal.DateTimeHandle handle) { Handle = handle; }
		public void Dispose() => Handle.Dispose();
	}

	/// <summary>A native GError raised as a managed exception; it frees the GError.</summary>
	public sealed class GException : Exception
	{
		public GException(Internal.ErrorOwnedHandle error) : base(ReadMessage(error)) { }

		private static string ReadMessage(Internal.ErrorOwnedHandle error)
		{
			using (error)
				return Marshal.PtrToStringUTF8(Marshal.ReadIntPtr(error.DangerousGetHandle(), 8)) ?? string.Empty;
		}
	}

	/// <summary>A native GList handed back by a native call.</summary>
	public sealed class List : IDisposable
	{
		public Internal.ListHandle Handle { get; }
		public List(Internal.ListHandle handle) { Handle = handle; }
		public void Dispose() => Handle.Dispose();
	}
}
