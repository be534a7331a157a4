/*
 * Encodes ancillary data into blanking-line pixels. New creates an encoder for a video format and
 * a pixel width. AddAncillary hands a packet to the encoder as a byte span, and WriteLine writes
 * into a caller-supplied line buffer. Every wrapper calls SetMemoryPressure on its handle when
 * constructed, and Dispose disposes that handle.
 */
namespace GstVideo;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

[SuppressMessage("Usage", "CA2214:Do not call overridable methods in constructors")]
public sealed class VideoVBIEncoder : GLib.BoxedRecord, GObject.GTypeProvider, GObject.InstanceFactory, IEquatable<VideoVBIEncoder>, IDisposable
{
	// Internal representation is defined in the Handle property.
	public GstVideo.Internal.VideoVBIEncoderOwnedHandle Handle { get; }

	/// <summary>
	/// New, Copy and the instance factory all build wrappers through this constructor, so
	/// SetMemoryPressure runs once for each wrapper.
	/// </summary>
	public VideoVBIEncoder(GstVideo.Internal.VideoVBIEncoderOwnedHandle handle)
	{
		Handle = handle;
		Handle.SetMemoryPressure();
	}
	static object GObject.InstanceFactory.Create(nint handle, bool ownsHandle)
	{
		return new GstVideo.VideoVBIEncoder(ownsHandle ? new GstVideo.Internal.VideoVBIEncoderOwnedHandle(handle) : GstVideo.Internal.VideoVBIEncoderOwnedHandle.FromUnowned(handle));
	}

	[Version("1.16")]
	public static GstVideo.VideoVBIEncoder? New(GstVideo.VideoFormat format, uint pixelWidth)
	{
		var videoVbiEncoderOwnedHandle = GstVideo.Internal.VideoVBIEncoder.New(format, pixelWidth);
		// An invalid handle from the binding yields null, so callers must check the result before
		// use.
		return videoVbiEncoderOwnedHandle.IsInvalid ? null : new VideoVBIEncoder(videoVbiEncoderOwnedHandle);
	}

	public static GObject.Type GetGType()
	{
		return (GObject.Type)GstVideo.Internal.VideoVBIEncoder.GetGType();
	}

	[Version("1.16")]
	public bool AddAncillary(bool composite, byte dID, byte sDIDBlockNumber, Span<byte> data)
	{
		// GetReference yields a ref to the span's first byte without copying. For an empty span it
		// is paired with a length of 0.
		ref var dataPointer = ref MemoryMarshal.GetReference(data);
		// A span length is never negative, so the uint cast keeps the value. For example, a 9-byte
		// packet passes 9.
		var dataLength = (uint)data.Length;
		// composite, dID and sDIDBlockNumber pass through unchanged, and the binding's gboolean is
		// returned as the success flag.
		return GstVideo.Internal.VideoVBIEncoder.AddAncillary(Handle, composite, dID, sDIDBlockNumber, ref dataPointer, dataLength);
	}

	public GstVideo.VideoVBIEncoder Copy()
	{
		// The copy gets its own wrapper, which applies memory pressure and is disposed separately.
		var videoVbiEncoderOwnedHandle = GstVideo.Internal.VideoVBIEncoder.Copy(Handle);
		return new GstVideo.VideoVBIEncoder(videoVbiEncoderOwnedHandle);
	}

	[Version("1.16")]
	public void Free()
	{
		GstVideo.Internal.VideoVBIEncoder.Free(Handle);
	}

	public void WriteLine(ref byte data)
	{
		// No length goes with data. The buffer behind the ref must already be large enough for a
		// line in the format and pixel width given to New.
		GstVideo.Internal.VideoVBIEncoder.WriteLine(Handle, ref data);
	}

	/// <summary>
	/// Returns the raw pointer without adding a reference. It is valid only while Handle is not
	/// disposed.
	/// </summary>
	nint GLib.BoxedRecord.GetHandle() => Handle.DangerousGetHandle();

	#region Equals and GetHashCode implementation
	/// <summary>
	/// Null is never equal, and the same object always is. Otherwise Handle.Equals decides.
	/// </summary>
	public bool Equals(VideoVBIEncoder? other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;
		return Handle.Equals(other.Handle);
	}

	public override bool Equals(object? obj)
	{
		if (ReferenceEquals(this, obj)) return true;
		return obj is VideoVBIEncoder o && Equals(o);
	}

	public override int GetHashCode() => Handle.GetHashCode();
	#endregion

	/// <summary>
	/// Disposes the handle that SetMemoryPressure was called on in the constructor.
	/// </summary>
	public void Dispose()
	{
		Handle.Dispose();
	}
}
