/*
 * A video buffer pool handle type that adds nothing to the base buffer pool handle beyond its own
 * distinct type.
 */
using System;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591, CS0419, CS1573, SA1600

namespace GstVideo.Internal
{
	public class VideoBufferPoolHandle : Gst.Internal.BufferPoolHandle
	{
		public VideoBufferPoolHandle(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }

		/// <summary>Creates a native object of T's type with the construct arguments.</summary>
		public static VideoBufferPoolHandle For<T>(GObject.ConstructArgument[] constructArguments) where T : GObject.GTypeProvider
			=> new VideoBufferPoolHandle(Construct(T.GetGType(), constructArguments), true);
	}
}
