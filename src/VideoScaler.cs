/*
 * Drives a native video scaler that works on raw pixel memory. New builds a scaler from a
 * resampling method, flags, tap count and the in and out sizes. The instance methods then apply it
 * horizontally, vertically, or in two dimensions together with a second scaler, vscale.
 * CombinePackedYUV builds a new scaler from this one and uvScale for an input and output format.
 * No parameterless constructor exists, so instances come from New, CombinePackedYUV or an existing
 * handle.
 */
namespace GstVideo;

using System;
using System.Diagnostics.CodeAnalysis;

[SuppressMessage("Usage", "CA2214:Do not call overridable methods in constructors")]
public sealed class VideoScaler
{
	// Internal representation is defined in the Handle property.
	public GstVideo.Internal.VideoScalerOwnedHandle Handle { get; }

	public VideoScaler(GstVideo.Internal.VideoScalerOwnedHandle handle) => Handle = handle;
	public static GstVideo.VideoScaler New(GstVideo.VideoResamplerMethod method, GstVideo.VideoScalerFlags flags, uint nTaps, uint inSize, uint outSize, Gst.Structure? options)
	{
		var gstVideoResamplerMethodIntPtr = method;
		var gstVideoScalerFlagsIntPtr = flags;
		var nTapsIntPtr = nTaps;
		var inSizeIntPtr = inSize;
		var outSizeIntPtr = outSize;
		// A null options becomes StructureUnownedHandle.NullHandle instead of being dereferenced,
		// so options is optional here.
		Gst.Internal.StructureHandle gstStructureHandleIntPtr = (options is null) ? Gst.Internal.StructureUnownedHandle.NullHandle : options.Handle;
		var gstVideoScalerUnownedHandle = GstVideo.Internal.VideoScaler.New(gstVideoResamplerMethodIntPtr, gstVideoScalerFlagsIntPtr, nTapsIntPtr, inSizeIntPtr, outSizeIntPtr, gstStructureHandleIntPtr);

		// The binding's result is wrapped through OwnedCopy rather than wrapped directly.
		// CombinePackedYUV does the same.
		return new VideoScaler(gstVideoScalerUnownedHandle.OwnedCopy());
	}

	/// <summary>
	/// src and dest are raw native addresses, and this wrapper checks neither them nor their
	/// strides. The caller must supply buffers that cover the region x, y, width and height in the
	/// given format. vscale is dereferenced, so it must be non-null.
	/// </summary>
	public void TwoD(GstVideo.VideoScaler vscale, GstVideo.VideoFormat format, nint src, int srcStride, nint dest, int destStride, uint x, uint y, uint width, uint height)
	{
		GstVideo.Internal.VideoScaler.TwoD(Handle, vscale.Handle, format, src, srcStride, dest, destStride, x, y, width, height);
	}

	[Version("1.6")]
	public GstVideo.VideoScaler CombinePackedYUV(GstVideo.VideoScaler uvScale, GstVideo.VideoFormat inFormat, GstVideo.VideoFormat outFormat)
	{
		// uvScale is dereferenced, so it must be non-null. The result is a separate scaler with
		// its own wrapper.
		var gstVideoScalerUnownedHandle = GstVideo.Internal.VideoScaler.CombinePackedYUV(Handle, uvScale.Handle, inFormat, outFormat);

		return new VideoScaler(gstVideoScalerUnownedHandle.OwnedCopy());
	}

	public void Free()
	{
		GstVideo.Internal.VideoScaler.Free(Handle);
	}

	/// <summary>
	/// The binding fills inOffset and nTaps through out parameters. Its native-sized return value
	/// is passed back unchanged.
	/// </summary>
	public nint GetCoeff(uint outOffset, out uint inOffset, out uint nTaps)
	{
		return GstVideo.Internal.VideoScaler.GetCoeff(Handle, outOffset, out inOffset, out nTaps);
	}

	public uint GetMaxTaps()
	{
		return GstVideo.Internal.VideoScaler.GetMaxTaps(Handle);
	}

	/// <summary>
	/// As in TwoD, src and dest are unchecked native addresses. destOffset and width are unsigned,
	/// so neither can be negative.
	/// </summary>
	public void Horizontal(GstVideo.VideoFormat format, nint src, nint dest, uint destOffset, uint width)
	{
		GstVideo.Internal.VideoScaler.Horizontal(Handle, format, src, dest, destOffset, width);
	}

	/// <summary>
	/// srcLines is a single native-sized value passed straight to the binding. The caller sets up
	/// whatever memory it refers to.
	/// </summary>
	public void Vertical(GstVideo.VideoFormat format, nint srcLines, nint dest, uint destOffset, uint width)
	{
		GstVideo.Internal.VideoScaler.Vertical(Handle, format, srcLines, dest, destOffset, width);
	}

	#region Equals and GetHashCode implementation
	/// <summary>
	/// Null is never equal, and the same object always is. Otherwise Handle.Equals decides.
	/// </summary>
	public bool Equals(VideoScaler? other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;
		return Handle.Equals(other.Handle);
	}

	public override bool Equals(object? obj)
	{
		if (ReferenceEquals(this, obj)) return true;
		return obj is VideoScaler o && Equals(o);
	}

	/// <summary>
	/// Hashes the handle to stay consistent with Equals.
	/// </summary>
	public override int GetHashCode() => Handle.GetHashCode();
	#endregion
}
