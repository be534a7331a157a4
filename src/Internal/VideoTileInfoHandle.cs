/*
 * Gives managed access to a native tile info record. Every getter loads the whole record and
 * returns one field; every setter loads it, replaces one field and writes it all back. The
 * unowned variant views memory owned elsewhere and is never freed.
 */
namespace GstVideo.Internal
{
  using System;
  using System.Runtime.InteropServices;

  public abstract class VideoTileInfoHandle : SafeHandle
  {
    public sealed override bool IsInvalid => handle == IntPtr.Zero;
    protected VideoTileInfoHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
    {
    }
    /// <summary>Two handles are equal when they point at the same native memory.</summary>
    public bool Equals(VideoTileInfoHandle other) => other is not null && handle == other.handle;
    public override bool Equals(object obj) => obj is VideoTileInfoHandle other && Equals(other);
    public override int GetHashCode() => handle.GetHashCode();
    private VideoTileInfoData Read()
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      return Marshal.PtrToStructure<VideoTileInfoData>(handle);
    }
    private void Write(VideoTileInfoData value) => Marshal.StructureToPtr(value, handle, false);
    public uint GetWidth() => Read().Width;
    public void SetWidth(uint value) { var d = Read(); d.Width = value; Write(d); }
    public uint GetHeight() => Read().Height;
    public void SetHeight(uint value) { var d = Read(); d.Height = value; Write(d); }
    public uint GetStride() => Read().Stride;
    public void SetStride(uint value) { var d = Read(); d.Stride = value; Write(d); }
    public uint GetSize() => Read().Size;
    public void SetSize(uint value) { var d = Read(); d.Size = value; Write(d); }
  }

  public class VideoTileInfoUnownedHandle : VideoTileInfoHandle
  {
    internal VideoTileInfoUnownedHandle() : base(false)
    {
    }
    public VideoTileInfoUnownedHandle(nint ptr) : base(false)
    {
      SetHandle(ptr);
    }
    public VideoTileInfoOwnedHandle Copy() => new VideoTileInfoOwnedHandle(GLib.Functions.Memdup2(handle, (nuint)Marshal.SizeOf<VideoTileInfoData>()));
    protected override bool ReleaseHandle() => true;
  }
}
