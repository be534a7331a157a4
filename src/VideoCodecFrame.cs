/*
 * Managed record for one frame passing through a video codec element, backed by a
 * reference-counted native structure. The binding can build it from a raw pointer through the
 * instance factory, choosing an owning or non-owning handle, and the boxed record interface hands
 * the raw pointer back. Ref and Unref adjust the native count directly, and Dispose releases the
 * handle.
 */
namespace GstVideo {
	using System;

	/// <summary>
	/// Structure encapsulating a frame to be encoded or decoded by a video
	///  codec element.
	/// </summary>
	public sealed class VideoCodecFrame : GLib.BoxedRecord, GObject.GTypeProvider, GObject.InstanceFactory, IEquatable<VideoCodecFrame>, IDisposable
	{
		public GstVideo.Internal.VideoCodecFrameOwnedHandle Handle { get; }

		public VideoCodecFrame(GstVideo.Internal.VideoCodecFrameOwnedHandle handle)
		{
			Handle = handle;
		}

		/// <summary>
		/// Creates a managed-side allocation, an owned handle like the one the rest of the class
		/// uses.
		/// </summary>
		public VideoCodecFrame() : this(GstVideo.Internal.VideoCodecFrameManagedHandle.Create()) {}

		static object GObject.InstanceFactory.Create(IntPtr handle, bool ownsHandle)
		{
			// The owning constructor is used when ownsHandle is true and FromUnowned otherwise, so
			// the two ownership cases get different handle constructions.
			return new VideoCodecFrame(ownsHandle
			                          ? new GstVideo.Internal.VideoCodecFrameOwnedHandle(handle)
			                          : GstVideo.Internal.VideoCodecFrameOwnedHandle.FromUnowned(handle));
		}

		public static GObject.Type GetGType() => (GObject.Type)GstVideo.Internal.VideoCodecFrame.GetGType();

		/// <summary>
		/// The unique identifier for the frame. If a frame is not
		///  "referenced" (see @ref_frame) it is destroyed.
		/// </summary>
		public uint SystemFrameNumber {
			get => Handle.GetSystemFrameNumber();
			set => Handle.SetSystemFrameNumber(value);
		}

		/// <summary>
		/// Distance in frames from the last synchronization point.
		/// </summary>
		public int DistanceFromSync {
			get => Handle.GetDistanceFromSync();
			set => Handle.SetDistanceFromSync(value);
		}


		public System.IntPtr GetUserData()
		{
			return GstVideo.Internal.VideoCodecFrame.GetUserData(Handle);
		}


		/// <summary>
		/// Increases the refcount of the given frame by one.
		/// </summary>
		public GstVideo.VideoCodecFrame Ref()
		{
			var result = GstVideo.Internal.VideoCodecFrame.Ref(Handle);
			// Returns a second wrapper around the handle from the native call; it is a separate
			// managed object, so reference equality with this one is false and Equals depends on
			// comparing the two handles.
			return new VideoCodecFrame(result);
		}

		/// <summary>
		/// Decreases the refcount of the frame. If the refcount reaches 0, the frame will
		///  be freed.
		/// </summary>
		public void Unref()
		{
			GstVideo.Internal.VideoCodecFrame.Unref(Handle);
		}
		IntPtr GLib.BoxedRecord.GetHandle() => Handle.DangerousGetHandle();

		public bool Equals(VideoCodecFrame other)
		{
			if (other is null)
				return false;
			if (this == other)
				return true;
			return Handle.Equals(other.Handle);
		}

		public override bool Equals(object obj)
		{
			if (this == obj)
				return true;
			if (obj is VideoCodecFrame h)
				return Equals(h);
			return false;
		}

		public override int GetHashCode()
		{
			return Handle.GetHashCode();
		}

		public void Dispose() => Handle.Dispose();
	}

}
