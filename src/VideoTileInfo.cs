/*
 * Holds tile layout values in a native record reached through Handle. Width, height, stride and
 * size are all unsigned, and each property reads or writes one field directly.
 */
namespace GstVideo;

using System;
using System.Diagnostics.CodeAnalysis;

[SuppressMessage("Usage", "CA2214:Do not call overridable methods in constructors")]
public sealed class VideoTileInfo
{
	// Internal representation is defined in the Handle property.
	public GstVideo.Internal.VideoTileInfoOwnedHandle Handle { get; }

	public VideoTileInfo(GstVideo.Internal.VideoTileInfoOwnedHandle handle) => Handle = handle;

	public VideoTileInfo()
		: this(GstVideo.Internal.VideoTileInfoOwnedHandle.Create())
	{
	}


	/// <summary>
	/// Each setter writes its own field only. Nothing in this wrapper recomputes Size or Stride
	/// when Width or Height changes.
	/// </summary>
	public uint Width
	{
		get => Handle.GetWidth();
		set => Handle.SetWidth(value);
	}

	public uint Height
	{
		get => Handle.GetHeight();
		set => Handle.SetHeight(value);
	}

	public uint Stride
	{
		get => Handle.GetStride();
		set => Handle.SetStride(value);
	}

	public uint Size
	{
		get => Handle.GetSize();
		set => Handle.SetSize(value);
	}

	#region Equals and GetHashCode implementation
	/// <summary>
	/// Null is never equal, and the same object always is. Otherwise Handle.Equals decides.
	/// </summary>
	public bool Equals(VideoTileInfo? other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;
		return Handle.Equals(other.Handle);
	}

	public override bool Equals(object? obj)
	{
		if (ReferenceEquals(this, obj)) return true;
		return obj is VideoTileInfo o && Equals(o);
	}

	/// <summary>
	/// Hashes the handle, matching Equals.
	/// </summary>
	public override int GetHashCode() => Handle.GetHashCode();
	#endregion
}
