/*
 * Managed peer of the native video buffer pool object, built on the general buffer pool type. It
 * can be created through the native constructor, through GObject construct arguments, or by the
 * binding from a raw pointer via the instance factory. New and the factory both route through
 * CreateIntern.
 */
namespace GstVideo {
	using System;
	using GLib;
	using Gst;
	using GstVideo.Internal;

	[GObject.Handle<GstVideo.Internal.VideoBufferPoolHandle>]
	public class VideoBufferPool : Gst.BufferPool, GObject.GTypeProvider, GObject.InstanceFactory
	{
		public static VideoBufferPool New()
		{
			var result = GstVideo.Internal.VideoBufferPool.New();
			// Passes true for ownership, so the new handle takes charge of the pointer the native
			// constructor returned.
			return CreateIntern(result, true);
		}

		public VideoBufferPool(GstVideo.Internal.VideoBufferPoolHandle handle) : base(handle) { }
		public VideoBufferPool(params GObject.ConstructArgument[] constructArguments)
			: this(GstVideo.Internal.VideoBufferPoolHandle.For<VideoBufferPool>(constructArguments)) { }

		/// <summary>
		/// Declared with new, so Gst.BufferPool.GetGType() still returns the base type.
		/// </summary>
		public static new GObject.Type GetGType() => (GObject.Type) GstVideo.Internal.VideoBufferPool.GetGType();

		static object GObject.InstanceFactory.Create(IntPtr handle, bool ownsHandle)
			=> CreateIntern(handle, ownsHandle);

		static VideoBufferPool CreateIntern(IntPtr handle, bool ownsHandle)
			=> new VideoBufferPool(new VideoBufferPoolHandle(handle, ownsHandle));
	}

}
