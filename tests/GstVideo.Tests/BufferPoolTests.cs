/*
 * Tests a video buffer pool by driving its configuration straight through libgstreamer calls, with
 * the binding's helpers filling in the video alignment and reading the video meta back. In the
 * first test the data goes one way: the pool's config structure is fetched, given caps, size,
 * options and alignment, handed back with set_config, and then the pool is activated so a buffer
 * can be acquired and inspected. The other two tests check the alignment round trip on a config
 * structure and which managed class a native pool is wrapped as.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace GstVideo.Tests
{
	public class BufferPoolTests
	{
		[DllImport("libgstreamer-1.0.so.0")]
		private static extern IntPtr gst_buffer_pool_get_config(IntPtr pool);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern void gst_buffer_pool_config_add_option(IntPtr config, string option);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern void gst_buffer_pool_config_set_params(IntPtr config, IntPtr caps, uint size, uint minBuffers, uint maxBuffers);

		/// <summary>
		/// Default bool marshalling is a 4-byte value, which matches the int-sized gboolean these
		/// functions return.
		/// </summary>
		[DllImport("libgstreamer-1.0.so.0")]
		private static extern bool gst_buffer_pool_set_config(IntPtr pool, IntPtr config);

		[DllImport("libgstreamer-1.0.so.0")]
		private static extern bool gst_buffer_pool_set_active(IntPtr pool, bool active);

		/// <summary>
		/// The int result is a GstFlowReturn, where 0 means Ok; passing IntPtr.Zero as the
		/// parameters means no acquire parameters.
		/// </summary>
		[DllImport("libgstreamer-1.0.so.0")]
		private static extern int gst_buffer_pool_acquire_buffer(IntPtr pool, out IntPtr buffer, IntPtr parameters);

		[Fact]
		public void AnActivePoolHandsOutBuffersWithAVideoMeta()
		{
			Module.Initialize();
			var pool = VideoBufferPool.New();
			var info = new VideoInfo();
			info.SetFormat(VideoFormat.I420, 64, 48);
			var caps = info.ToCaps();
			// The config is a copy that the caller owns until gst_buffer_pool_set_config takes it
			// over, so this test never frees it.
			var config = gst_buffer_pool_get_config(pool.Handle.DangerousGetHandle());
			// The buffer size comes from the video info, with at least 1 and at most 2 buffers in
			// the pool.
			gst_buffer_pool_config_set_params(config, caps.Handle.DangerousGetHandle(), (uint) info.Handle.GetSize(), 1, 2);
			gst_buffer_pool_config_add_option(config, "GstBufferPoolOptionVideoMeta");
			gst_buffer_pool_config_add_option(config, "GstBufferPoolOptionVideoAlignment");
			// The handle is unowned because set_config takes over the structure; an owned handle
			// would free it a second time.
			Functions.BufferPoolConfigSetVideoAlignment(new Gst.Structure(new Gst.Internal.StructureUnownedHandle(config)), new VideoAlignment { PaddingRight = 16 });
			Assert.True(gst_buffer_pool_set_config(pool.Handle.DangerousGetHandle(), config));
			Assert.True(gst_buffer_pool_set_active(pool.Handle.DangerousGetHandle(), true));

			// The acquired buffer arrives with a reference owned by this test, which the owned
			// handle on the next line gives up.
			Assert.Equal(0, gst_buffer_pool_acquire_buffer(pool.Handle.DangerousGetHandle(), out var buffer, IntPtr.Zero));
			var meta = Functions.BufferGetVideoMeta(new Gst.Buffer(new Gst.Internal.BufferOwnedHandle(buffer)));
			Assert.Equal((VideoFormat.I420, 64u, 48u), (meta!.Format, meta.Width, meta.Height));
			var map = new Gst.MapInfo();
			Assert.True(meta.GetMap(0, map, out _, out var stride, Gst.MapFlags.Read));
			// Plane 0 of I420 holds one byte per pixel, so the stride is the 64-pixel width plus
			// 16 bytes of right padding: 64 + 16 = 80.
			Assert.Equal(80, stride);
			meta.GetUnmap(0, map);
			// The pool is deactivated again so it does not keep its buffers allocated after the
			// test.
			gst_buffer_pool_set_active(pool.Handle.DangerousGetHandle(), false);
		}

		[Fact]
		public void PoolConfigCarriesTheVideoAlignment()
		{
			Module.Initialize();
			var pool = VideoBufferPool.New();
			// This copy is never handed to set_config, so an owned handle frees it.
			var config = new Gst.Structure(new Gst.Internal.StructureOwnedHandle(gst_buffer_pool_get_config(pool.Handle.DangerousGetHandle())));
			// Before the alignment option is added, the test expects the getter to report false.
			Assert.False(Functions.BufferPoolConfigGetVideoAlignment(config, new VideoAlignment()));

			gst_buffer_pool_config_add_option(config.Handle.DangerousGetHandle(), "GstBufferPoolOptionVideoAlignment");
			Functions.BufferPoolConfigSetVideoAlignment(config, new VideoAlignment { PaddingTop = 8, PaddingLeft = 16 });
			var read = new VideoAlignment();
			Assert.True(Functions.BufferPoolConfigGetVideoAlignment(config, read));
			// PaddingBottom is never set, so it reads back as 0.
			Assert.Equal((8u, 16u, 0u), (read.PaddingTop, read.PaddingLeft, read.PaddingBottom));
		}

		[Fact]
		public void NativePoolsAreWrappedAsTheRegisteredClass()
		{
			Module.Initialize();
			var pool = VideoBufferPool.New();
			// ownsHandle is false because the pool object created above keeps its own reference.
			var wrapped = GObject.Internal.InstanceWrapper.WrapHandle<Gst.BufferPool>(pool.Handle.DangerousGetHandle(), false);
			Assert.IsType<VideoBufferPool>(wrapped);
		}
	}
}
