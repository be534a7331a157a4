/*
 * Wraps a region-of-interest metadata record held behind an owned handle. Every property reads or
 * writes one field through Handle, and GetInfo, AddParam and GetParam call the
 * GstVideo.Internal.VideoRegionOfInterestMeta bindings with that same handle. Equality and hashing
 * both go through Handle, so two wrappers around equal handles act as one key.
 */
namespace GstVideo;

using System;
using System.Diagnostics.CodeAnalysis;

[SuppressMessage("Usage", "CA2214:Do not call overridable methods in constructors")]
public sealed class VideoRegionOfInterestMeta
{
	// Internal representation is defined in the Handle property.
	public GstVideo.Internal.VideoRegionOfInterestMetaOwnedHandle Handle { get; }

	/// <summary>
	/// Stores the given handle as is. The parameterless constructor passes the handle made by
	/// VideoRegionOfInterestMetaOwnedHandle.Create.
	/// </summary>
	public VideoRegionOfInterestMeta(GstVideo.Internal.VideoRegionOfInterestMetaOwnedHandle handle) => Handle = handle;

	public VideoRegionOfInterestMeta()
		: this(GstVideo.Internal.VideoRegionOfInterestMetaOwnedHandle.Create())
	{
	}


	public int Id
	{
		get => Handle.GetId();
		set => Handle.SetId(value);
	}

	public int ParentId
	{
		get => Handle.GetParentId();
		set => Handle.SetParentId(value);
	}

	/// <summary>
	/// X, Y, W and H are unsigned, so a negative coordinate or size cannot be stored through these
	/// properties.
	/// </summary>
	public uint X
	{
		get => Handle.GetX();
		set => Handle.SetX(value);
	}

	public uint Y
	{
		get => Handle.GetY();
		set => Handle.SetY(value);
	}

	public uint W
	{
		get => Handle.GetW();
		set => Handle.SetW(value);
	}

	public uint H
	{
		get => Handle.GetH();
		set => Handle.SetH(value);
	}

	public static Gst.MetaInfo GetInfo()
	{
		// Each call wraps the Copy of the binding's info in a new MetaInfo, so repeated calls
		// return distinct wrappers.
		return new Gst.MetaInfo(GstVideo.Internal.VideoRegionOfInterestMeta.GetInfo().Copy());
	}

	[Version("1.14")]
	public void AddParam(Gst.Structure s)
	{
		// The binding receives the result of UnownedCopy on s's handle, not s.Handle itself. s is
		// dereferenced, so it must be non-null.
		GstVideo.Internal.VideoRegionOfInterestMeta.AddParam(Handle, s.Handle.UnownedCopy());
	}

	[Version("1.14")]
	public Gst.Structure? GetParam(string name)
	{
		using var nameOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
		var gstStructureUnownedHandle = GstVideo.Internal.VideoRegionOfInterestMeta.GetParam(Handle, nameOwnedHandle);
		// An invalid returned handle yields null. A valid one is wrapped through OwnedCopy rather
		// than wrapped directly.
		return gstStructureUnownedHandle.IsInvalid ? null : new Gst.Structure(gstStructureUnownedHandle.OwnedCopy());
	}

	#region Equals and GetHashCode implementation
	/// <summary>
	/// Null is never equal, and the same object always is. Otherwise the result depends only on
	/// Handle.Equals.
	/// </summary>
	public bool Equals(VideoRegionOfInterestMeta? other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;
		return Handle.Equals(other.Handle);
	}

	public override bool Equals(object? obj)
	{
		if (ReferenceEquals(this, obj)) return true;
		return obj is VideoRegionOfInterestMeta o && Equals(o);
	}

	/// <summary>
	/// Hashes the handle, so wrappers that Equals treats as equal also hash alike.
	/// </summary>
	public override int GetHashCode() => Handle.GetHashCode();
	#endregion
}
