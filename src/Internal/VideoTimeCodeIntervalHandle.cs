/*
 * Gives managed access to a native time code interval, in the pattern of the time code handles:
 * every getter loads the whole struct and returns one field, every setter writes it all back.
 * Owned handles free their boxed copy with the registered type; unowned ones are never freed.
 */
namespace GstVideo.Internal
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Base of the interval handles; equality compares native addresses, not the stored hours,
  /// minutes, seconds and frames.
  /// </summary>
  public abstract class VideoTimeCodeIntervalHandle : SafeHandle, IEquatable<VideoTimeCodeIntervalHandle>
  {
    public sealed override bool IsInvalid => handle == IntPtr.Zero;
    protected VideoTimeCodeIntervalHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
    {
    }
    /// <summary>
    /// Throws before touching memory once the handle is closed or zero, so a disposed handle fails
    /// instead of reading freed memory.
    /// </summary>
    private VideoTimeCodeIntervalData Read()
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      return Marshal.PtrToStructure<VideoTimeCodeIntervalData>(handle);
    }
    /// <summary>
    /// Has no closed check of its own; every setter calls Read first, which performs it.
    /// </summary>
    private void Write(VideoTimeCodeIntervalData value) => Marshal.StructureToPtr(value, handle, false);
    public uint GetHours() => Read().Hours;
    /// <summary>
    /// Rewrites all four fields. For example, SetHours(2) on {1,30,0,5} reads the whole struct and
    /// writes back {2,30,0,5}.
    /// </summary>
    public void SetHours(uint value) { var d = Read(); d.Hours = value; Write(d); }
    public uint GetMinutes() => Read().Minutes;
    public void SetMinutes(uint value) { var d = Read(); d.Minutes = value; Write(d); }
    public uint GetSeconds() => Read().Seconds;
    public void SetSeconds(uint value) { var d = Read(); d.Seconds = value; Write(d); }
    public uint GetFrames() => Read().Frames;
    public void SetFrames(uint value) { var d = Read(); d.Frames = value; Write(d); }
    /// <summary>
    /// Two handle objects that wrap the same pointer are equal, even when they are distinct
    /// instances.
    /// </summary>
    public bool Equals(VideoTimeCodeIntervalHandle other)
    {
      if(other is null) return false;
      if(ReferenceEquals(this, other)) return true;
      return handle.Equals(other.handle);
    }
    public override bool Equals(object obj) => ReferenceEquals(this, obj) || obj is VideoTimeCodeIntervalHandle h && Equals(h);
    public override int GetHashCode() => handle.GetHashCode();
  }

  public class VideoTimeCodeIntervalOwnedHandle : VideoTimeCodeIntervalHandle
  {
    internal VideoTimeCodeIntervalOwnedHandle() : base(true)
    {
    }
    public VideoTimeCodeIntervalOwnedHandle(nint ptr) : base(true)
    {
      SetHandle(ptr);
    }
    /// <summary>
    /// Takes a boxed copy through the registered GType, so the caller's pointer stays with its
    /// owner and this handle owns only the copy.
    /// </summary>
    public static VideoTimeCodeIntervalOwnedHandle FromUnowned(nint ptr)
    {
      return new VideoTimeCodeIntervalOwnedHandle(GObject.Internal.Functions.BoxedCopy(VideoTimeCodeInterval.GetGType(), ptr));
    }
    /// <summary>
    /// Frees with BoxedFree of the same GType that FromUnowned used for BoxedCopy.
    /// </summary>
    protected override bool ReleaseHandle()
    {
      GObject.Internal.Functions.BoxedFree(VideoTimeCodeInterval.GetGType(), handle);
      return true;
    }
  }

  /// <summary>
  /// Is an owned handle whose memory this binding allocates itself; Create is the only way to build
  /// one because the constructor is private.
  /// </summary>
  public class VideoTimeCodeIntervalManagedHandle : VideoTimeCodeIntervalOwnedHandle
  {
    private VideoTimeCodeIntervalManagedHandle(nint handle) : base(handle)
    {
    }
    public static VideoTimeCodeIntervalManagedHandle Create()
    {
      // StructureToPtr then writes all-zero fields, so a new interval reads 0 hours, 0 minutes, 0
      // seconds and 0 frames.
      nint h = GLib.Functions.Malloc((nuint)Marshal.SizeOf<VideoTimeCodeIntervalData>());
      Marshal.StructureToPtr(new VideoTimeCodeIntervalData(), h, false);
      return new VideoTimeCodeIntervalManagedHandle(h);
    }
  }
}
