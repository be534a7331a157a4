/*
 * Models broadcast timecodes and the intervals between them as boxed records owned through
 * handles. VideoTimeCode holds hours, minutes, seconds, frames and a field count. It can be built
 * from explicit fields, a GLib date-time or a string, and it moves forward by a frame count or a
 * VideoTimeCodeInterval. VideoTimeCodeConfig carries frame-rate values and flags. Factories that
 * check the binding's result return null for an invalid handle. Dispose on VideoTimeCode and
 * VideoTimeCodeInterval disposes the handle.
 */
namespace GstVideo;

using System;
using System.Diagnostics.CodeAnalysis;

[SuppressMessage("Usage", "CA2214:Do not call overridable methods in constructors")]
public sealed class VideoTimeCode : GLib.BoxedRecord, GObject.GTypeProvider, GObject.InstanceFactory, IEquatable<VideoTimeCode>, IDisposable
{
	// Internal representation is defined in the Handle property.
	public GstVideo.Internal.VideoTimeCodeOwnedHandle Handle { get; }

	/// <summary>
	/// Stores the given handle, and Dispose later disposes this same object.
	/// </summary>
	public VideoTimeCode(GstVideo.Internal.VideoTimeCodeOwnedHandle handle) => Handle = handle;

	/// <summary>
	/// The handle from VideoTimeCodeManagedHandle.Create is an owned handle, the type this class
	/// stores.
	/// </summary>
	public VideoTimeCode()
		: this(GstVideo.Internal.VideoTimeCodeManagedHandle.Create())
	{
	}

	/// <summary>
	/// When ownsHandle is true, the pointer is wrapped directly. Otherwise it goes through
	/// FromUnowned first. Both paths end in a VideoTimeCodeOwnedHandle.
	/// </summary>
	static object GObject.InstanceFactory.Create(nint handle, bool ownsHandle)
	{
		return new GstVideo.VideoTimeCode(ownsHandle ? new GstVideo.Internal.VideoTimeCodeOwnedHandle(handle) : GstVideo.Internal.VideoTimeCodeOwnedHandle.FromUnowned(handle));
	}

	[Version("1.10")]
	public static GstVideo.VideoTimeCode New(uint fpsN, uint fpsD, GLib.DateTime latestDailyJam, GstVideo.VideoTimeCodeFlags flags, uint hours, uint minutes, uint seconds, uint frames, uint fieldCount)
	{
		// latestDailyJam is dereferenced, so it must be non-null here. Init, by contrast, accepts
		// null.
		var videoTimeCodeOwnedHandle = GstVideo.Internal.VideoTimeCode.New(fpsN, fpsD, latestDailyJam.Handle, flags, hours, minutes, seconds, frames, fieldCount);

		return new GstVideo.VideoTimeCode(videoTimeCodeOwnedHandle);
	}

	[Version("1.10")]
	public static GstVideo.VideoTimeCode NewEmpty()
	{
		// The empty timecode is wrapped without any validity check.
		var videoTimeCodeOwnedHandle = GstVideo.Internal.VideoTimeCode.NewEmpty();

		return new GstVideo.VideoTimeCode(videoTimeCodeOwnedHandle);
	}

	[Version("1.12")]
	public static GstVideo.VideoTimeCode NewFromDateTime(uint fpsN, uint fpsD, GLib.DateTime dt, GstVideo.VideoTimeCodeFlags flags, uint fieldCount)
	{
		// The result is wrapped without checking IsInvalid, unlike the Full variant below.
		var videoTimeCodeOwnedHandle = GstVideo.Internal.VideoTimeCode.NewFromDateTime(fpsN, fpsD, dt.Handle, flags, fieldCount);

		return new GstVideo.VideoTimeCode(videoTimeCodeOwnedHandle);
	}

	[Version("1.16")]
	public static GstVideo.VideoTimeCode? NewFromDateTimeFull(uint fpsN, uint fpsD, GLib.DateTime dt, GstVideo.VideoTimeCodeFlags flags, uint fieldCount)
	{
		var videoTimeCodeOwnedHandle = GstVideo.Internal.VideoTimeCode.NewFromDateTimeFull(fpsN, fpsD, dt.Handle, flags, fieldCount);
		// Here an invalid handle yields null instead of a wrapper around it, so callers must
		// handle a null return.
		return videoTimeCodeOwnedHandle.IsInvalid ? null : new VideoTimeCode(videoTimeCodeOwnedHandle);
	}

	[Version("1.12")]
	public static GstVideo.VideoTimeCode? NewFromString(string tcStr)
	{
		// tcStr is marshalled to a UTF-8 handle that the using declaration disposes when the
		// method returns.
		using var tcStrOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(tcStr);
		var gstVideoTimeCodeOwnedHandle = GstVideo.Internal.VideoTimeCode.NewFromString(tcStrOwnedHandle);
		// An invalid handle from the binding yields null, so callers must handle a null return.
		return gstVideoTimeCodeOwnedHandle.IsInvalid ? null : new VideoTimeCode(gstVideoTimeCodeOwnedHandle);
	}

	public static GObject.Type GetGType()
	{
		return (GObject.Type)GstVideo.Internal.VideoTimeCode.GetGType();
	}

	/// <summary>
	/// Each setter writes one field through Handle, with no range check in this wrapper.
	/// </summary>
	public uint Hours
	{
		get => Handle.GetHours();
		set => Handle.SetHours(value);
	}

	public uint Minutes
	{
		get => Handle.GetMinutes();
		set => Handle.SetMinutes(value);
	}

	public uint Seconds
	{
		get => Handle.GetSeconds();
		set => Handle.SetSeconds(value);
	}

	public uint Frames
	{
		get => Handle.GetFrames();
		set => Handle.SetFrames(value);
	}

	/// <summary>
	/// FieldCount is a separate field set independently of the others. Init and the factories take
	/// it as their last argument.
	/// </summary>
	public uint FieldCount
	{
		get => Handle.GetFieldCount();
		set => Handle.SetFieldCount(value);
	}

	[Version("1.10")]
	public void AddFrames(long frames)
	{
		// frames is a signed long, so a negative count reaches the binding unchanged.
		GstVideo.Internal.VideoTimeCode.AddFrames(Handle, frames);
	}

	[Version("1.12")]
	public GstVideo.VideoTimeCode? AddInterval(GstVideo.VideoTimeCodeInterval tcInter)
	{
		// tcInter is dereferenced, so it must be non-null. The result comes back as its own handle
		// and wrapper, and an invalid one yields null.
		var videoTimeCodeOwnedHandle = GstVideo.Internal.VideoTimeCode.AddInterval(Handle, tcInter.Handle);
		return videoTimeCodeOwnedHandle.IsInvalid ? null : new VideoTimeCode(videoTimeCodeOwnedHandle);
	}

	[Version("1.10")]
	public void Clear()
	{
		// Clear acts on the native record through Handle. The wrapper and its handle stay in place
		// afterwards.
		GstVideo.Internal.VideoTimeCode.Clear(Handle);
	}

	[Version("1.10")]
	public int Compare(GstVideo.VideoTimeCode tc2)
	{
		// Returns the binding's ordering of this timecode against tc2 unchanged. tc2 is
		// dereferenced, so it must be non-null.
		return GstVideo.Internal.VideoTimeCode.Compare(Handle, tc2.Handle);
	}

	[Version("1.10")]
	public GstVideo.VideoTimeCode Copy()
	{
		// The copy gets its own handle and wrapper, so it is disposed separately from this
		// instance.
		var videoTimeCodeOwnedHandle = GstVideo.Internal.VideoTimeCode.Copy(Handle);

		return new GstVideo.VideoTimeCode(videoTimeCodeOwnedHandle);
	}

	[Version("1.10")]
	public ulong FramesSinceDailyJam()
	{
		// The binding's unsigned 64-bit count is returned as is, with no conversion here.
		return GstVideo.Internal.VideoTimeCode.FramesSinceDailyJam(Handle);
	}

	[Version("1.10")]
	public void Free()
	{
		GstVideo.Internal.VideoTimeCode.Free(Handle);
	}

	[Version("1.10")]
	public void IncrementFrame()
	{
		// Steps by one frame through the binding. AddFrames covers larger or negative steps.
		GstVideo.Internal.VideoTimeCode.IncrementFrame(Handle);
	}

	[Version("1.10")]
	public void Init(uint fpsN, uint fpsD, GLib.DateTime? latestDailyJam, GstVideo.VideoTimeCodeFlags flags, uint hours, uint minutes, uint seconds, uint frames, uint fieldCount)
	{
		// A null latestDailyJam becomes DateTimeUnownedHandle.NullHandle, so Init, unlike New,
		// accepts no daily jam.
		GLib.Internal.DateTimeHandle latestDailyJamHandle = (latestDailyJam is null) ? GLib.Internal.DateTimeUnownedHandle.NullHandle : latestDailyJam.Handle;
		GstVideo.Internal.VideoTimeCode.Init(Handle, fpsN, fpsD, latestDailyJamHandle, flags, hours, minutes, seconds, frames, fieldCount);
	}

	[Version("1.12")]
	public void InitFromDateTime(uint fpsN, uint fpsD, GLib.DateTime dt, GstVideo.VideoTimeCodeFlags flags, uint fieldCount)
	{
		// dt is dereferenced, so it must be non-null. No success flag comes back, unlike
		// InitFromDateTimeFull.
		GstVideo.Internal.VideoTimeCode.InitFromDateTime(Handle, fpsN, fpsD, dt.Handle, flags, fieldCount);
	}

	[Version("1.16")]
	public bool InitFromDateTimeFull(uint fpsN, uint fpsD, GLib.DateTime dt, GstVideo.VideoTimeCodeFlags flags, uint fieldCount)
	{
		// Returns the binding's gboolean as bool, so callers can detect a failed initialization.
		return GstVideo.Internal.VideoTimeCode.InitFromDateTimeFull(Handle, fpsN, fpsD, dt.Handle, flags, fieldCount);
	}

	[Version("1.10")]
	public bool IsValid()
	{
		return GstVideo.Internal.VideoTimeCode.IsValid(Handle);
	}

	[Version("1.10")]
	public ulong NsecSinceDailyJam()
	{
		// The binding's unsigned 64-bit value is passed back unchanged.
		return GstVideo.Internal.VideoTimeCode.NsecSinceDailyJam(Handle);
	}

	[Version("1.10")]
	public GLib.DateTime? ToDateTime()
	{
		var gLibDateTimeOwnedHandle = GstVideo.Internal.VideoTimeCode.ToDateTime(Handle);
		// An invalid date-time handle yields null rather than a wrapper.
		return gLibDateTimeOwnedHandle.IsInvalid ? null : new GLib.DateTime(gLibDateTimeOwnedHandle);
	}

	[Version("1.10")]
	public string ToString()
	{
		var utf8 = GstVideo.Internal.VideoTimeCode.ToString(Handle);
		// The native UTF-8 result is converted to a managed string before returning.
		return utf8.ConvertToString();
	}

	/// <summary>
	/// DangerousGetHandle returns the raw pointer without adding a reference. The pointer is usable
	/// only while Handle is not disposed.
	/// </summary>
	nint GLib.BoxedRecord.GetHandle() => Handle.DangerousGetHandle();

	#region Equals and GetHashCode implementation
	/// <summary>
	/// Null is never equal, and the same object always is. Otherwise Handle.Equals decides.
	/// </summary>
	public bool Equals(VideoTimeCode? other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;
		return Handle.Equals(other.Handle);
	}

	public override bool Equals(object? obj)
	{
		if (ReferenceEquals(this, obj)) return true;
		return obj is VideoTimeCode o && Equals(o);
	}

	/// <summary>
	/// Hashes the handle, matching Equals.
	/// </summary>
	public override int GetHashCode() => Handle.GetHashCode();
	#endregion

	/// <summary>
	/// Disposes the owned handle. Handle is get-only, so the wrapper cannot take a new one
	/// afterwards.
	/// </summary>
	public void Dispose()
	{
		Handle.Dispose();
	}
}

/// <summary>
/// Frame-rate values and flags kept in a native record. Each property reads or writes one field
/// through Handle. Unlike VideoTimeCode, it has no factory, boxed-record or Dispose support.
/// </summary>
public sealed class VideoTimeCodeConfig
{
	// Internal representation is defined in the Handle property.
	public GstVideo.Internal.VideoTimeCodeConfigOwnedHandle Handle { get; }

	public VideoTimeCodeConfig(GstVideo.Internal.VideoTimeCodeConfigOwnedHandle handle) => Handle = handle;

	public VideoTimeCodeConfig()
		: this(GstVideo.Internal.VideoTimeCodeConfigOwnedHandle.Create())
	{
	}


	public uint FpsN
	{
		get => Handle.GetFpsN();
		set => Handle.SetFpsN(value);
	}

	public uint FpsD
	{
		get => Handle.GetFpsD();
		set => Handle.SetFpsD(value);
	}

	public GstVideo.VideoTimeCodeFlags Flags
	{
		get => Handle.GetFlags();
		set => Handle.SetFlags(value);
	}

	#region Equals and GetHashCode implementation
	/// <summary>
	/// Null is never equal, and the same object always is. Otherwise Handle.Equals decides.
	/// </summary>
	public bool Equals(VideoTimeCodeConfig? other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;
		return Handle.Equals(other.Handle);
	}

	public override bool Equals(object? obj)
	{
		if (ReferenceEquals(this, obj)) return true;
		return obj is VideoTimeCodeConfig o && Equals(o);
	}

	public override int GetHashCode() => Handle.GetHashCode();
	#endregion
}

/// <summary>
/// A span of hours, minutes, seconds and frames, held as a boxed record with the same handle
/// ownership and factory pattern as VideoTimeCode. VideoTimeCode.AddInterval takes it as input.
/// </summary>
[SuppressMessage("Usage", "CA2214:Do not call overridable methods in constructors")]
public sealed class VideoTimeCodeInterval : GLib.BoxedRecord, GObject.GTypeProvider, GObject.InstanceFactory, IEquatable<VideoTimeCodeInterval>, IDisposable
{
	// Internal representation is defined in the Handle property.
	public GstVideo.Internal.VideoTimeCodeIntervalOwnedHandle Handle { get; }

	public VideoTimeCodeInterval(GstVideo.Internal.VideoTimeCodeIntervalOwnedHandle handle) => Handle = handle;

	public VideoTimeCodeInterval()
		: this(GstVideo.Internal.VideoTimeCodeIntervalManagedHandle.Create())
	{
	}

	/// <summary>
	/// When ownsHandle is true, the pointer is wrapped directly. Otherwise it goes through
	/// FromUnowned first.
	/// </summary>
	static object GObject.InstanceFactory.Create(nint handle, bool ownsHandle)
	{
		return new GstVideo.VideoTimeCodeInterval(ownsHandle ? new GstVideo.Internal.VideoTimeCodeIntervalOwnedHandle(handle) : GstVideo.Internal.VideoTimeCodeIntervalOwnedHandle.FromUnowned(handle));
	}

	[Version("1.12")]
	public static GstVideo.VideoTimeCodeInterval New(uint hours, uint minutes, uint seconds, uint frames)
	{
		var videoTimeCodeIntervalOwnedHandle = GstVideo.Internal.VideoTimeCodeInterval.New(hours, minutes, seconds, frames);

		return new GstVideo.VideoTimeCodeInterval(videoTimeCodeIntervalOwnedHandle);
	}

	[Version("1.12")]
	public static GstVideo.VideoTimeCodeInterval? NewFromString(string tcInterStr)
	{
		// The marshalled string handle is disposed at method exit, and an invalid result handle
		// yields null.
		using var tcInterStrOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(tcInterStr);
		var gstVideoTimeCodeIntervalOwnedHandle = GstVideo.Internal.VideoTimeCodeInterval.NewFromString(tcInterStrOwnedHandle);
		return gstVideoTimeCodeIntervalOwnedHandle.IsInvalid ? null : new VideoTimeCodeInterval(gstVideoTimeCodeIntervalOwnedHandle);
	}

	public static GObject.Type GetGType()
	{
		return (GObject.Type)GstVideo.Internal.VideoTimeCodeInterval.GetGType();
	}

	public uint Hours
	{
		get => Handle.GetHours();
		set => Handle.SetHours(value);
	}

	public uint Minutes
	{
		get => Handle.GetMinutes();
		set => Handle.SetMinutes(value);
	}

	public uint Seconds
	{
		get => Handle.GetSeconds();
		set => Handle.SetSeconds(value);
	}

	public uint Frames
	{
		get => Handle.GetFrames();
		set => Handle.SetFrames(value);
	}

	[Version("1.12")]
	public void Clear()
	{
		GstVideo.Internal.VideoTimeCodeInterval.Clear(Handle);
	}

	[Version("1.12")]
	public GstVideo.VideoTimeCodeInterval Copy()
	{
		// The copy has its own handle and wrapper and is disposed independently.
		var videoTimeCodeIntervalOwnedHandle = GstVideo.Internal.VideoTimeCodeInterval.Copy(Handle);

		return new GstVideo.VideoTimeCodeInterval(videoTimeCodeIntervalOwnedHandle);
	}

	[Version("1.12")]
	public void Free()
	{
		GstVideo.Internal.VideoTimeCodeInterval.Free(Handle);
	}

	[Version("1.12")]
	public void Init(uint hours, uint minutes, uint seconds, uint frames)
	{
		// Writes the four values through Handle and returns nothing, so no new interval is
		// created.
		GstVideo.Internal.VideoTimeCodeInterval.Init(Handle, hours, minutes, seconds, frames);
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
	public bool Equals(VideoTimeCodeInterval? other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;
		return Handle.Equals(other.Handle);
	}

	public override bool Equals(object? obj)
	{
		if (ReferenceEquals(this, obj)) return true;
		return obj is VideoTimeCodeInterval o && Equals(o);
	}

	public override int GetHashCode() => Handle.GetHashCode();
	#endregion

	/// <summary>
	/// Disposes the owned handle held by this wrapper.
	/// </summary>
	public void Dispose()
	{
		Handle.Dispose();
	}
}
