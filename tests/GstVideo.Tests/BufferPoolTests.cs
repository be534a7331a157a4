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

		[Fact]
		public void PoolConfigCarriesTheVideoAlignment()
		{
			Module.Initialize();
			var pool = VideoBufferPool.New();
			var config = new Gst.Structure(new Gst.Internal.StructureOwnedHandle(gst_buffer_pool_get_config(pool.Handle.DangerousGetHandle())));
			Assert.False(Functions.BufferPoolConfigGetVideoAlignment(config, new VideoAlignment()));

			gst_buffer_pool_config_add_option(config.Handle.DangerousGetHandle(), "GstBufferPoolOptionVideoAlignment");
			Functions.BufferPoolConfigSetVideoAlignment(config, new VideoAlignment { PaddingTop = 8, PaddingLeft = 16 });
			var read = new VideoAlignment();
			Assert.True(Functions.BufferPoolConfigGetVideoAlignment(config, read));
			Assert.Equal((8u, 16u, 0u), (read.PaddingTop, read.PaddingLeft, read.PaddingBottom));
		}

		[Fact]
		public void NativePoolsAreWrappedAsTheRegisteredClass()
		{
			Module.Initialize();
			var pool = VideoBufferPool.New();
			var wrapped = GObject.Internal.InstanceWrapper.WrapHandle<Gst.BufferPool>(pool.Handle.DangerousGetHandle(), false);
			Assert.IsType<VideoBufferPool>(wrapped);
		}
	}
}
