/*
 * Wraps a video sink private record and exposes none of its fields. There is no parameterless
 * constructor, so it can only be built around an existing handle.
 */
namespace GstVideo;

using System;
using System.Diagnostics.CodeAnalysis;

[SuppressMessage("Usage", "CA2214:Do not call overridable methods in constructors")]
public sealed class VideoSinkPrivate
{
	// Internal representation is defined in the Handle property.
	public GstVideo.Internal.VideoSinkPrivateOwnedHandle Handle { get; }

	public VideoSinkPrivate(GstVideo.Internal.VideoSinkPrivateOwnedHandle handle) => Handle = handle;

	#region Equals and GetHashCode implementation
	/// <summary>
	/// Null is never equal, and the same object always is. Otherwise Handle.Equals decides.
	/// </summary>
	public bool Equals(VideoSinkPrivate? other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;
		return Handle.Equals(other.Handle);
	}

	public override bool Equals(object? obj)
	{
		if (ReferenceEquals(this, obj)) return true;
		return obj is VideoSinkPrivate o && Equals(o);
	}

	/// <summary>
	/// Hashing follows the handle.
	/// </summary>
	public override int GetHashCode() => Handle.GetHashCode();
	#endregion
}
