/*
 * Reads and writes the video rotation and flip setting of a native object whose type implements
 * this interface, through the native "video-direction" property. The interface holds the single
 * static property definition. VideoDirectionHelper is the concrete wrapper for such objects and
 * sends its VideoDirection getter and setter through that same definition.
 */
using GObject;
using Gst.Internal;
using System;
using static GLib.AbiStructExtension;
using static Gst.AbiStructExtension;

#nullable enable

namespace GstVideo {
	/// <summary>Interface for elements that take configuration of video rotation and flipping.</summary>
	public interface VideoDirection : GObject.NativeObject, GObject.GTypeProvider {
		///<summary>The video orientation method to use.</summary>
		public static readonly GObject.Property<GstVideo.VideoOrientationMethod, GstVideo.VideoDirection> VideoDirectionPropertyDefinition = new ("video-direction", nameof (VideoDirection));
		///<summary>The video orientation method to use.</summary>
		GstVideo.VideoOrientationMethod VideoDirection { get; set; }
		/// <summary>
		/// Reports the native interface type; VideoDirectionHelper.GetGType returns the same type,
		/// so the helper has no GObject type of its own.
		/// </summary>
		static GObject.Type GObject.GTypeProvider.GetGType() {
			return (GObject.Type) GstVideo.Internal.VideoDirection.GetGType();
		}
	}
	/// <summary>Interface for elements that take configuration of video rotation and flipping.</summary>
	public sealed class VideoDirectionHelper : GObject.Object, GstVideo.VideoDirection, GObject.GTypeProvider, GObject.InstanceFactory {
		public VideoDirectionHelper(GObject.Internal.ObjectHandle handle) : base (handle) { }
		/// <summary>
		/// Builds a helper around a native pointer and passes ownsHandle through to the object
		/// handle.
		/// </summary>
		static object InstanceFactory.Create(IntPtr handle, bool ownsHandle) {
			return new VideoDirectionHelper(new GObject.Internal.ObjectHandle(handle, ownsHandle));
		}
		public static new GObject.Type GetGType() {
			return (GObject.Type) GstVideo.Internal.VideoDirection.GetGType();
		}
		///<summary>The video orientation method to use.</summary>
		public GstVideo.VideoOrientationMethod VideoDirection {
			get {
				return GstVideo.VideoDirection.VideoDirectionPropertyDefinition.Get(this);
			}
			set {
				GstVideo.VideoDirection.VideoDirectionPropertyDefinition.Set(this, value);
			}
		}
	}
}
