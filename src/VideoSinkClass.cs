/*
 * Holds the video sink's class record behind an owned handle. The parameterless constructor uses
 * VideoSinkClassOwnedHandle.Create, and equality and hashing defer to Handle.
 */
namespace GstVideo;

using System;
using System.Diagnostics.CodeAnalysis;

[SuppressMessage("Usage", "CA2214:Do not call overridable methods in constructors")]
public sealed class VideoSinkClass
{
	// Internal representation is defined in the Handle property.
	public GstVideo.Internal.VideoSinkClassOwnedHandle Handle { get; }

	public VideoSinkClass(GstVideo.Internal.VideoSinkClassOwnedHandle handle) => Handle = handle;

	public VideoSinkClass()
		: this(GstVideo.Internal.VideoSinkClassOwnedHandle.Create())
	{
	}

	#region Equals and GetHashCode implementation
	/// <summary>
	/// Null is never equal, and the same object always is. Otherwise Handle.Equals decides.
	/// </summary>
	public bool Equals(VideoSinkClass? other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;
		return Handle.Equals(other.Handle);
	}

	public override bool Equals(object? obj)
	{
		if (ReferenceEquals(this, obj)) return true;
		return obj is VideoSinkClass o && Equals(o);
	}

	/// <summary>
	/// Hashes the handle, matching Equals.
	/// </summary>
	public override int GetHashCode() => Handle.GetHashCode();
	#endregion
}
