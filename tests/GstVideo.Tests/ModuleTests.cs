/*
 * Checks that Module.Initialize can run twice, starts GStreamer, and installs a DllImport resolver
 * that maps the "GstVideo" name onto libgstvideo.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace GstVideo.Tests
{
	public class ModuleTests
	{
		[DllImport("libgstreamer-1.0.so.0")]
		private static extern bool gst_is_initialized();

		[Fact]
		public void InitializeTwiceStartsGStreamerAndResolvesGstVideo()
		{
			Module.Initialize();
			Module.Initialize();

			Assert.True(gst_is_initialized());
			// Resolve is private, so reflection reaches it. The test passes the library name, the
			// assembly and no search path, as the runtime would.
			var resolve = typeof(Internal.ImportResolver).GetMethod("Resolve", BindingFlags.NonPublic | BindingFlags.Static)!;
			var handle = (IntPtr)resolve.Invoke(null, new object?[] { "GstVideo", typeof(Module).Assembly, null })!;
			// Loading an already loaded library returns the same handle, so equality shows the
			// resolver loaded that exact library.
			Assert.Equal(NativeLibrary.Load("libgstvideo-1.0.so.0"), handle);
			// A resolver is registered for the assembly already, so a second one is refused.
			Assert.Throws<InvalidOperationException>(() => NativeLibrary.SetDllImportResolver(typeof(Module).Assembly, (name, assembly, path) => IntPtr.Zero));
		}
	}
}
