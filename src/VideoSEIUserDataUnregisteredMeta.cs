/*
 * Wraps a user-data metadata record whose payload is a native Data value and a nuint Size. Both
 * are read and written through Handle. GetInfo returns a new MetaInfo around a copy of the
 * binding's info.
 */
namespace GstVideo;

using System;
using System.Diagnostics.CodeAnalysis;

[SuppressMessage("Usage", "CA2214:Do not call overridable methods in constructors")]
public sealed class VideoSEIUserDataUnregisteredMeta
{
	// Internal representation is defined in the Handle property.
	public GstVideo.Internal.VideoSEIUserDataUnregisteredMetaOwnedHandle Handle { get; }

	public VideoSEIUserDataUnregisteredMeta(GstVideo.Internal.VideoSEIUserDataUnregisteredMetaOwnedHandle handle) => Handle = handle;

	public VideoSEIUserDataUnregisteredMeta()
		: this(GstVideo.Internal.VideoSEIUserDataUnregisteredMetaOwnedHandle.Create())
	{
	}


	/// <summary>
	/// Data and Size go through separate handle calls. Replacing the payload therefore takes two
	/// assignments, one for each field.
	/// </summary>
	public nint Data
	{
		get => Handle.GetData();
		set => Handle.SetData(value);
	}

	public nuint Size
	{
		get => Handle.GetSize();
		set => Handle.SetSize(value);
	}

	[Version("1.22")]
	public static Gst.MetaInfo GetInfo()
	{
		// Wraps the Copy of the binding's info, so each call returns a distinct MetaInfo.
		return new Gst.MetaInfo(GstVideo.Internal.VideoSEIUserDataUnregisteredMeta.GetInfo().Copy());
	}

	#region Equals and GetHashCode implementation
	/// <summary>
	/// Null is never equal, and the same object always is. Otherwise Handle.Equals decides.
	/// </summary>
	public bool Equals(VideoSEIUserDataUnregisteredMeta? other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;
		return Handle.Equals(other.Handle);
	}

	public override bool Equals(object? obj)
	{
		if (ReferenceEquals(this, obj)) return true;
		return obj is VideoSEIUserDataUnregisteredMeta o && Equals(o);
	}

	/// <summary>
	/// Hashes the handle, matching Equals.
	/// </summary>
	public override int GetHashCode() => Handle.GetHashCode();
	#endregion
}
