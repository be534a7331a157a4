/*
 * Holds a reference to a native video sink; it adds only its own type and the constructor that
 * creates a native object from construct arguments.
 */
using System;

namespace GstVideo.Internal
{
	public class VideoSinkHandle : GstBase.Internal.BaseSinkHandle
	{
		public VideoSinkHandle(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }

		/// <summary>Creates a native object of T's type with the construct arguments.</summary>
		public static VideoSinkHandle For<T>(GObject.ConstructArgument[] constructArguments) where T : GObject.GTypeProvider
			=> new VideoSinkHandle(Construct(T.GetGType(), constructArguments), true);
	}
}
