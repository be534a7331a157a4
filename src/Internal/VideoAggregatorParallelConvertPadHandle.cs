/*
 * Holds a reference to a native video aggregator pad that converts its input in parallel; it adds only its own type and the constructor that
 * creates a native object from construct arguments.
 */
using System;

namespace GstVideo.Internal
{
	public class VideoAggregatorParallelConvertPadHandle : VideoAggregatorConvertPadHandle
	{
		public VideoAggregatorParallelConvertPadHandle(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }

		/// <summary>Creates a native object of T's type with the construct arguments.</summary>
		public static new VideoAggregatorParallelConvertPadHandle For<T>(GObject.ConstructArgument[] constructArguments) where T : GObject.GTypeProvider
			=> new VideoAggregatorParallelConvertPadHandle(Construct(T.GetGType(), constructArguments), true);
	}
}
