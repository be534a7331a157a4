/*
 * Holds a reference to a native video aggregator element; it adds only its own type and the constructor that
 * creates a native object from construct arguments.
 */
using System;

namespace GstVideo.Internal
{
	public class VideoAggregatorHandle : GObject.Internal.ObjectHandle
	{
		public VideoAggregatorHandle(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }

		/// <summary>Creates a native object of T's type with the construct arguments.</summary>
		public static VideoAggregatorHandle For<T>(GObject.ConstructArgument[] constructArguments) where T : GObject.GTypeProvider
			=> new VideoAggregatorHandle(Construct(T.GetGType(), constructArguments), true);
	}
}
