/*
 * Exposes the fields of a resampler record as properties that read and write through Handle: the
 * input and output sizes, the tap and phase counts, and four native-sized values. Init fills the
 * record through the binding from a method, flags, counts, shift, sizes and options. Clear passes
 * the same handle back to the binding.
 */
namespace GstVideo;

using System;
using System.Diagnostics.CodeAnalysis;

[SuppressMessage("Usage", "CA2214:Do not call overridable methods in constructors")]
public sealed class VideoResampler
{
	// Internal representation is defined in the Handle property.
	public GstVideo.Internal.VideoResamplerOwnedHandle Handle { get; }

	public VideoResampler(GstVideo.Internal.VideoResamplerOwnedHandle handle) => Handle = handle;

	public VideoResampler()
		: this(GstVideo.Internal.VideoResamplerOwnedHandle.Create())
	{
	}


	/// <summary>
	/// InSize and OutSize are signed here, although Init takes its sizes as uint.
	/// </summary>
	public int InSize
	{
		get => Handle.GetInSize();
		set => Handle.SetInSize(value);
	}

	public int OutSize
	{
		get => Handle.GetOutSize();
		set => Handle.SetOutSize(value);
	}

	public uint MaxTaps
	{
		get => Handle.GetMaxTaps();
		set => Handle.SetMaxTaps(value);
	}

	public uint NPhases
	{
		get => Handle.GetNPhases();
		set => Handle.SetNPhases(value);
	}

	/// <summary>
	/// Offset, Phase, NTaps and Taps are native-sized integers. Each is read and written raw, with
	/// no marshalling in this wrapper.
	/// </summary>
	public nint Offset
	{
		get => Handle.GetOffset();
		set => Handle.SetOffset(value);
	}

	public nint Phase
	{
		get => Handle.GetPhase();
		set => Handle.SetPhase(value);
	}

	public nint NTaps
	{
		get => Handle.GetNTaps();
		set => Handle.SetNTaps(value);
	}

	public nint Taps
	{
		get => Handle.GetTaps();
		set => Handle.SetTaps(value);
	}

	[Version("1.6")]
	public void Clear()
	{
		GstVideo.Internal.VideoResampler.Clear(Handle);
	}

	/// <summary>
	/// options.Handle is read directly, so options must be non-null. VideoScaler.New, by contrast,
	/// maps a null options to a null handle. The native gboolean comes back as bool.
	/// </summary>
	public bool Init(GstVideo.VideoResamplerMethod method, GstVideo.VideoResamplerFlags flags, uint nPhases, uint nTaps, double shift, uint inSize, uint outSize, Gst.Structure options)
	{
		return GstVideo.Internal.VideoResampler.Init(Handle, method, flags, nPhases, nTaps, shift, inSize, outSize, options.Handle);
	}

	#region Equals and GetHashCode implementation
	/// <summary>
	/// Null is never equal, and the same object always is. Otherwise Handle.Equals decides.
	/// </summary>
	public bool Equals(VideoResampler? other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;
		return Handle.Equals(other.Handle);
	}

	public override bool Equals(object? obj)
	{
		if (ReferenceEquals(this, obj)) return true;
		return obj is VideoResampler o && Equals(o);
	}

	/// <summary>
	/// Hashing follows the handle, matching Equals.
	/// </summary>
	public override int GetHashCode() => Handle.GetHashCode();
	#endregion
}
