/*
 * Registers each GObject class and interface helper of GstVideo that is in the build with its native
 * type, so objects that native code hands back are wrapped as the right managed class.
 */
namespace GstVideo.Internal
{
	public static class TypeRegistration
	{
		public static void RegisterTypes()
		{
			GObject.Internal.TypeDictionary.Add<GstVideo.VideoBufferPool>();
			GObject.Internal.TypeDictionary.Add<GstVideo.NavigationHelper>();
			GObject.Internal.TypeDictionary.Add<GstVideo.VideoOverlayHelper>();
			GObject.Internal.TypeDictionary.Add<GstVideo.VideoOrientationHelper>();
			GObject.Internal.TypeDictionary.Add<GstVideo.VideoDirectionHelper>();
			GObject.Internal.TypeDictionary.Add<GstVideo.VideoSink>();
			GObject.Internal.TypeDictionary.Add<GstVideo.VideoDecoder>();
			GObject.Internal.TypeDictionary.Add<GstVideo.VideoAggregator>();
			GObject.Internal.TypeDictionary.Add<GstVideo.VideoAggregatorPad>();
			GObject.Internal.TypeDictionary.Add<GstVideo.VideoAggregatorConvertPad>();
			GObject.Internal.TypeDictionary.Add<GstVideo.VideoAggregatorParallelConvertPad>();
		}
	}
}
