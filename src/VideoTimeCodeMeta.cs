/*
 * Wraps a timecode metadata record by handle. It exposes no fields, only the static GetInfo and
 * equality based on the handle.
 */
namespace GstVideo;

using System;
using System.Diagnostics.CodeAnalysis;

[SuppressMessage("Usage", "CA2214:Do not call overridable methods in constructors")]
public sealed class VideoTimeCodeMeta
{
	// Internal representation is defined in the Handle property.
	public GstVideo.Internal.VideoTimeCodeMetaOwnedHandle Handle { get; }

	public VideoTimeCodeMeta(GstVideo.Internal.VideoTimeCodeMetaOwnedHandle handle) => Handle = handle;

	public VideoTimeCodeMeta()
		: this(GstVideo.Internal.VideoTimeCodeMetaOwnedHandle.Create())
	{
	}

	/// <summary>
	/// Each call wraps the Copy of the binding's info in a new MetaInfo, so repeated calls return
	/// distinct wrappers.
	/// </summary>
	public static Gst.MetaInfo GetInfo()
	{
		return new Gst.MetaInfo(GstVideo.Internal.VideoTimeCodeMeta.GetInfo().Copy());
	}

	#region Equals and GetHashCode implementation
	/// <summary>
	/// Null is never equal, and the same object always is. Otherwise Handle.Equals decides.
	/// </summary>
	public bool Equals(VideoTimeCodeMeta? other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;
		return Handle.Equals(other.Handle);
	}

	public override bool Equals(object? obj)
	{
		if (ReferenceEquals(this, obj)) return true;
		return obj is VideoTimeCodeMeta o && Equals(o);
	}

	/// <summary>
	/// Hashes the handle, matching Equals.
	/// </summary>
	public override int GetHashCode() => Handle.GetHashCode();
	#endregion
}
