/*
 * Resolves the short native library name "GstVideo" that the DllImports of this binding use to the
 * native GStreamer video library of the host.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace GstVideo.Internal
{
	public static class ImportResolver
	{
		private const string NativeName = "libgstvideo-1.0.so.0";

		public static void RegisterAsDllImportResolver()
		{
			NativeLibrary.SetDllImportResolver(typeof(ImportResolver).Assembly, Resolve);
		}

		private static IntPtr Resolve(string libraryName, Assembly assembly, DllImportSearchPath? searchPath)
		{
			if (libraryName != "GstVideo")
				return IntPtr.Zero;
			return NativeLibrary.Load(NativeName, assembly, searchPath);
		}
	}
}
