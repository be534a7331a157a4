/*
 * Small stand-in for the binding's GLib dependency, written for this project: only the members that
 * src/ calls, doing the real work by P/Invoke into the native libglib-2.0.
 */
namespace GLib
{
	internal static class Library
	{
		internal const string Name = "libglib-2.0.so.0";
	}
}
