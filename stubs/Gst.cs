/*
 * Small stand-in for the binding's Gst dependency, written for this project: only the members that
 * src/ calls, doing the real work by P/Invoke into the native libgstreamer-1.0.
 */
using System;
using System.Runtime.InteropServices;

namespace Gst
{
	public static class Module
	{
		[DllImport("libgstreamer-1.0.so.0")]
		private static extern void gst_init(IntPtr argc, IntPtr argv);

		public static void Initialize()
		{
			gst_init(IntPtr.Zero, IntPtr.Zero);
		}
	}
}
