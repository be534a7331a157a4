/*
 * Small stand-in for the binding's GstBase dependency, written for this project: only the members
 * that src/ calls, doing the real work by P/Invoke into the native libgstbase-1.0.
 */
using System.Runtime.InteropServices;

namespace GstBase
{
	public static class Module
	{
		private const string NativeName = "libgstbase-1.0.so.0";

		public static void Initialize()
		{
			NativeLibrary.Load(NativeName);
		}
	}
}
