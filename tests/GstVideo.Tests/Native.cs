/*
 * Builds Gst wrapper objects straight from libgstreamer calls, so the tests can make inputs and
 * read results without going through the code under test. Owned handles wrap pointers whose
 * reference the wrapper takes over, and the unowned handle wraps a pointer borrowed from its
 * sample. The byte helpers copy managed arrays into buffers and back out.
 */
using System;
using System.Runtime.InteropServices;

namespace GstVideo.Tests
{
	/// <summary>Test helpers that build the Gst values a caller hands in, straight from the native library.</summary>
	internal static class Native
	{
		[DllImport("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_buffer_new_allocate(IntPtr allocator, nuint size, IntPtr parameters);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern nuint gst_buffer_extract(IntPtr buffer, nuint offset, byte[] dest, nuint size);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern nuint gst_buffer_fill(IntPtr buffer, nuint offset, byte[] src, nuint size);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_caps_from_string(string caps);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_structure_new_empty(string name);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_sample_new(IntPtr buffer, IntPtr caps, IntPtr segment, IntPtr info);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_sample_get_buffer(IntPtr sample);

		/// <summary>
		/// The sample is built with no segment and no info. The returned pointer goes into an owned
		/// handle.
		/// </summary>
		internal static Gst.Sample Sample(Gst.Buffer buffer, Gst.Caps caps)
			=> new(new Gst.Internal.SampleOwnedHandle(gst_sample_new(buffer.Handle.DangerousGetHandle(), caps.Handle.DangerousGetHandle(), IntPtr.Zero, IntPtr.Zero)));

		/// <summary>
		/// gst_sample_get_buffer returns a buffer still held by the sample, so the handle is
		/// unowned and the sample must stay alive while the buffer is used.
		/// </summary>
		internal static Gst.Buffer Buffer(Gst.Sample sample) => new(new Gst.Internal.BufferUnownedHandle(gst_sample_get_buffer(sample.Handle.DangerousGetHandle())));

		internal static Gst.Caps Caps(string caps) => new(new Gst.Internal.CapsOwnedHandle(gst_caps_from_string(caps)));

		internal static Gst.Structure Structure(string name) => new(new Gst.Internal.StructureOwnedHandle(gst_structure_new_empty(name)));

		internal static Gst.Buffer Buffer(byte[] contents)
		{
			// A null allocator and null parameters give the default allocator. The buffer holds
			// exactly contents.Length bytes.
			var buffer = new Gst.Buffer(new Gst.Internal.BufferOwnedHandle(gst_buffer_new_allocate(IntPtr.Zero, (nuint) contents.Length, IntPtr.Zero)));
			gst_buffer_fill(buffer.Handle.DangerousGetHandle(), 0, contents, (nuint) contents.Length);
			return buffer;
		}

		internal static byte[] Bytes(Gst.Buffer buffer, int size)
		{
			var bytes = new byte[size];
			// Copies the first size bytes. If the buffer is shorter, the remaining array bytes
			// stay zero.
			gst_buffer_extract(buffer.Handle.DangerousGetHandle(), 0, bytes, (nuint) size);
			return bytes;
		}
	}
}
