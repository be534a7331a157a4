/*
 * Wraps a native time code config struct, and arrays of it, in SafeHandles. Fields are read and
 * written by copying the whole struct between native memory and a managed VideoTimeCodeConfigData.
 * Each getter marshals the full struct out and returns one field. Each setter marshals it out,
 * changes one field and writes the whole struct back. Owned handles free their memory on release,
 * while unowned handles only borrow it, and Copy turns a borrowed pointer into an owned duplicate.
 * The array handles either step through contiguous structs by the marshalled size, copying each
 * element into its own owned block, or pack managed configs into one global allocation.
 */
namespace GstVideo.Internal
{
  using System;
  using System.Runtime.InteropServices;
  using static GLib.AbiStructExtension;
  public class VideoTimeCodeConfig
  {
  }
  public abstract class VideoTimeCodeConfigHandle : SafeHandle
  {
    /// <summary>
    /// A zero pointer counts as invalid, so the field accessors throw for it and SafeHandle skips
    /// ReleaseHandle for a handle that was never set.
    /// </summary>
    public sealed override bool IsInvalid
    {
      get
      {
        return handle == IntPtr.Zero;
      }
    }
    protected VideoTimeCodeConfigHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
    {
    }
    public uint GetFpsN()
    {
      // The check comes first because PtrToStructure on a zero or released pointer would read
      // memory that does not hold a config.
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var raw_ret = Marshal.PtrToStructure<VideoTimeCodeConfigData>(handle);
      uint ret = raw_ret.FpsN;
      return ret;
    }
    public void SetFpsN(uint value)
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      // Read-modify-write: the other fields are read first, so writing the whole struct back
      // leaves them unchanged. Passing false for fDeleteOld overwrites the old contents without
      // freeing anything they point to.
      var native_value = Marshal.PtrToStructure<VideoTimeCodeConfigData>(handle);
      native_value.FpsN = value;
      Marshal.StructureToPtr(native_value, handle, false);
    }
    public uint GetFpsD()
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var raw_ret = Marshal.PtrToStructure<VideoTimeCodeConfigData>(handle);
      uint ret = raw_ret.FpsD;
      return ret;
    }
    public void SetFpsD(uint value)
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var native_value = Marshal.PtrToStructure<VideoTimeCodeConfigData>(handle);
      native_value.FpsD = value;
      Marshal.StructureToPtr(native_value, handle, false);
    }
    public VideoTimeCodeFlags GetFlags()
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var raw_ret = Marshal.PtrToStructure<VideoTimeCodeConfigData>(handle);
      VideoTimeCodeFlags ret = raw_ret.Flags;
      return ret;
    }
    public void SetFlags(VideoTimeCodeFlags value)
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var native_value = Marshal.PtrToStructure<VideoTimeCodeConfigData>(handle);
      native_value.Flags = value;
      Marshal.StructureToPtr(native_value, handle, false);
    }
    public nint GetLatestDailyJam()
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var raw_ret = Marshal.PtrToStructure<VideoTimeCodeConfigData>(handle);
      return raw_ret.LatestDailyJam;
    }
    /// <summary>
    /// Only the raw pointer is stored. Nothing it or the previous pointer refers to is referenced,
    /// released or freed by this call.
    /// </summary>
    public void SetLatestDailyJam(nint value)
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var native_value = Marshal.PtrToStructure<VideoTimeCodeConfigData>(handle);
      native_value.LatestDailyJam = value;
      Marshal.StructureToPtr(native_value, handle, false);
    }
    /// <summary>
    /// Equality is by native address, not by field contents. Two handles over the same memory are
    /// equal whether owned or unowned, while two copies with identical fields are not. GetHashCode
    /// hashes the same address, so it stays consistent with Equals.
    /// </summary>
    public bool Equals(VideoTimeCodeConfigHandle other)
    {
      if(other is null) return false;
      if(ReferenceEquals(this, other)) return true;
      return handle.Equals(other.handle);
    }
    public override bool Equals(object obj)
    {
      if (ReferenceEquals(this, obj)) return true;
      return obj is VideoTimeCodeConfigHandle h && Equals(h);
    }
    public override int GetHashCode()
    {
      return handle.GetHashCode();
    }
  }
  public class VideoTimeCodeConfigUnownedHandle : VideoTimeCodeConfigHandle
    {
      /// <summary>
      /// Lazily created shared handle over a zero pointer, for passing no config where a handle is
      /// required. Because it is invalid, its accessors throw.
      /// </summary>
      private static VideoTimeCodeConfigUnownedHandle nullHandle;
      public static VideoTimeCodeConfigUnownedHandle NullHandle
      {
        get
        {
          return nullHandle ?? (nullHandle = new VideoTimeCodeConfigUnownedHandle());
        }
      }
      internal VideoTimeCodeConfigUnownedHandle() : base(false)
      {
      }
      public VideoTimeCodeConfigUnownedHandle(nint ptr) : base(false)
      {
        SetHandle(ptr);
      }
      /// <summary>
      /// Duplicates Marshal.SizeOf bytes with GLib Memdup2, so the owned result can be released
      /// with GLib Free independently of the borrowed original.
      /// </summary>
      public VideoTimeCodeConfigOwnedHandle Copy()
      {
        int size = Marshal.SizeOf<VideoTimeCodeConfigData>();
        var ret = GLib.Functions.Memdup2(handle, (nuint) size);
        return new VideoTimeCodeConfigOwnedHandle(ret);
      }
      /// <summary>
      /// The base is constructed with ownsHandle false, so SafeHandle does not call this on dispose
      /// or finalization; the throw only fires on a direct call.
      /// </summary>
      protected override bool ReleaseHandle()
      {
          throw new Exception("UnownedHandle must not be freed");
      }
    }
    public class VideoTimeCodeConfigOwnedHandle : VideoTimeCodeConfigHandle
    {
      internal VideoTimeCodeConfigOwnedHandle() : base(true) 
      {
      }
      public VideoTimeCodeConfigOwnedHandle(nint ptr) : base(true)
      {
        SetHandle(ptr);
      }
      /// <summary>
      /// Writes a default-valued struct into GLib-allocated memory, which matches the GLib Free in
      /// ReleaseHandle.
      /// </summary>
      public static VideoTimeCodeConfigOwnedHandle Create() {
        var data = new VideoTimeCodeConfigData();
        nint h = GLib.Functions.Malloc((nuint)Marshal.SizeOf<VideoTimeCodeConfigData>());
        Marshal.StructureToPtr(data, h, false);
        return new VideoTimeCodeConfigOwnedHandle(h);
      }
      /// <summary>
      /// Copies the struct by value into caller-provided memory, which must hold at least
      /// Marshal.SizeOf bytes and stays owned by the caller.
      /// </summary>
      public void CopyTo(nint ptr)
      {
        var s = Marshal.PtrToStructure<VideoTimeCodeConfigData>(handle);
        Marshal.StructureToPtr(s, ptr, false);
      }
      public VideoTimeCodeConfigUnownedHandle UnownedCopy()
      {
        int size = Marshal.SizeOf<VideoTimeCodeConfigData>();
        var ret = GLib.Functions.Memdup2(handle, (nuint) size);
        return new VideoTimeCodeConfigUnownedHandle(ret);
      }
      protected override bool ReleaseHandle()
      {
        GLib.Functions.Free(handle);
        return true;
      }
    }
    public abstract class VideoTimeCodeConfigArrayHandle : SafeHandle
    {
      public sealed override bool IsInvalid
      {
          get { return handle == IntPtr.Zero; }
      }
      protected VideoTimeCodeConfigArrayHandle(bool ownsHandle) : base (IntPtr.Zero, ownsHandle)
      {
      }
    }
    public class VideoTimeCodeConfigArrayUnownedHandle : VideoTimeCodeConfigArrayHandle
    {
      private static VideoTimeCodeConfigArrayUnownedHandle nullHandle;
      private int length;
      public static VideoTimeCodeConfigArrayUnownedHandle NullHandle
      {
        get
        {
          return nullHandle ?? (nullHandle = new VideoTimeCodeConfigArrayUnownedHandle());
        }
      }
      internal VideoTimeCodeConfigArrayUnownedHandle() : base(false)
      {
      }
      public VideoTimeCodeConfigArrayUnownedHandle(nint ptr, int length) : base(false)
      {
        this.length = length;
        SetHandle(ptr);
      }
      
    /// <summary>
    /// Behaves like ToNullableArray, but an invalid handle raises InvalidOperationException instead
    /// of returning null.
    /// </summary>
    public GstVideo.VideoTimeCodeConfig[] ToArray(int length)
    {
        return ToNullableArray(length) ?? throw new System.InvalidOperationException("Handle is invalid");
    }
      
    /// <summary>
    /// The count comes from the argument, not the stored field. Element i is read at handle plus i
    /// times the marshalled size; with, say, a 24-byte struct, i = 2 starts 48 bytes in. Each
    /// element is duplicated into its own owned block, so the managed array outlives the native
    /// one. A zero handle gives null, length 0 gives an empty array, and a negative length makes
    /// the array allocation throw.
    /// </summary>
    public GstVideo.VideoTimeCodeConfig[] ToNullableArray(int length)
    {
      if (IsInvalid) {
        return null;
      } else {
                 var priv_array = new GstVideo.VideoTimeCodeConfig[length];
    var handle_curr = handle;
    for (int i = 0; i < length ; i++)
    {
        // Iterate array
        var curr = new VideoTimeCodeConfigUnownedHandle(handle_curr);
    // Unmanaged to Managed
                    var public_curr = curr.Copy(); 
         priv_array[i] = new GstVideo.VideoTimeCodeConfig(public_curr);
     handle_curr += Marshal.SizeOf<VideoTimeCodeConfigData>();
    }return priv_array;
            }
        }
      protected override bool ReleaseHandle()
      {
        throw new Exception("UnownedHandle must not be freed");
      }
    }
    public class VideoTimeCodeConfigArrayOwnedHandle : VideoTimeCodeConfigArrayHandle
    {
      private VideoTimeCodeConfigArrayOwnedHandle(nint ptr) : base(true)
      {
        SetHandle(ptr);
      }
      /// <summary>
      /// Packs the configs back to back into one global block of s times data.Length bytes, copying
      /// each struct out of the element's own native handle. The block is released with FreeHGlobal
      /// to match AllocHGlobal, and the source elements keep their own memory.
      /// </summary>
      public static VideoTimeCodeConfigArrayOwnedHandle Create(GstVideo.VideoTimeCodeConfig[] data)
      {
        int s = Marshal.SizeOf<VideoTimeCodeConfigData>();
        var h = Marshal.AllocHGlobal(s * data.Length);
        var h_curr = h;
        for (int i = 0; i < data.Length; i++) {
            var curr = Marshal.PtrToStructure<VideoTimeCodeConfigData>(data[i].Handle.DangerousGetHandle());
            Marshal.StructureToPtr(curr, h_curr, false);
            h_curr += s;
        }
        return new VideoTimeCodeConfigArrayOwnedHandle(h);
      }
      protected override bool ReleaseHandle()
      {
      // Handle teardown
      Marshal.FreeHGlobal(handle);
      return true;
      }
    }
}
