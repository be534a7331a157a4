/*
 * Holds a reference to a native video decoder; it adds only its own type and the constructor that
 * creates a native object from construct arguments.
 */
using System;

namespace GstVideo.Internal
{
	public class VideoDecoderHandle : GObject.Internal.ObjectHandle
	{
		public VideoDecoderHandle(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }

		/// <summary>Creates a native object of T's type with the construct arguments.</summary>
		public static VideoDecoderHandle For<T>(GObject.ConstructArgument[] constructArguments) where T : GObject.GTypeProvider
			=> new VideoDecoderHandle(Construct(T.GetGType(), constructArguments), true);
	}
}
