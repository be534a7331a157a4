/*
 * Managed record for the stream state shared by video encoders and decoders, backed by a
 * reference-counted native structure. The binding builds it from raw pointers through the instance
 * factory with an owning or non-owning handle. Ref returns a new wrapper, Unref lowers the native
 * count, and Dispose releases the handle.
 */
namespace GstVideo {
	using System;

	/// <summary>
	/// Structure representing the state of an incoming or outgoing video
	///  stream for encoders and decoders.
	/// </summary>
	public sealed class VideoCodecState : GLib.BoxedRecord, GObject.GTypeProvider, GObject.InstanceFactory, IEquatable<VideoCodecState>, IDisposable
	{
		public GstVideo.Internal.VideoCodecStateOwnedHandle Handle { get; }

		public VideoCodecState(GstVideo.Internal.VideoCodecStateOwnedHandle handle)
		{
			Handle = handle;
		}

		public VideoCodecState() : this(GstVideo.Internal.VideoCodecStateManagedHandle.Create()) {}

		static object GObject.InstanceFactory.Create(IntPtr handle, bool ownsHandle)
		{
			// Picks the owning constructor when ownsHandle is true and FromUnowned otherwise.
			return new VideoCodecState(ownsHandle
			                          ? new GstVideo.Internal.VideoCodecStateOwnedHandle(handle)
			                          : GstVideo.Internal.VideoCodecStateOwnedHandle.FromUnowned(handle));
		}

		public static GObject.Type GetGType() => (GObject.Type)GstVideo.Internal.VideoCodecState.GetGType();

		/// <summary>
		/// Increases the refcount of the given state by one.
		/// </summary>
		public GstVideo.VideoCodecState Ref()
		{
			var result = GstVideo.Internal.VideoCodecState.Ref(Handle);
			return new VideoCodecState(result);
		}

		/// <summary>
		/// Decreases the refcount of the state. If the refcount reaches 0, the state
		///  will be freed.
		/// </summary>
		public void Unref()
		{
			GstVideo.Internal.VideoCodecState.Unref(Handle);
		}
		/// <summary>
		/// Gives the raw native pointer to the boxed record machinery without altering the handle's
		/// ownership.
		/// </summary>
		IntPtr GLib.BoxedRecord.GetHandle() => Handle.DangerousGetHandle();

		public bool Equals(VideoCodecState other)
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
			if (obj is VideoCodecState h)
				return Equals(h);
			return false;
		}

		public override int GetHashCode()
		{
			return Handle.GetHashCode();
		}

		/// <summary>
		/// Disposes the owned handle; this is separate from Unref, which goes to the native
		/// reference count.
		/// </summary>
		public void Dispose() => Handle.Dispose();
	}

}
