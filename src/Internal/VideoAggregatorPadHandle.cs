/*
 * Holds a reference to a native video aggregator input pad; it adds only its own type and the constructor that
 * creates a native object from construct arguments.
 */
using System;

namespace GstVideo.Internal
{
	public class VideoAggregatorPadHandle : GObject.Internal.ObjectHandle
	{
		public VideoAggregatorPadHandle(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }

		/// <summary>Creates a native object of T's type with the construct arguments.</summary>
		public static VideoAggregatorPadHandle For<T>(GObject.ConstructArgument[] constructArguments) where T : GObject.GTypeProvider
			=> new VideoAggregatorPadHandle(Construct(T.GetGType(), constructArguments), true);
	}
}
