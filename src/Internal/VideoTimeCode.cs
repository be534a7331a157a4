/*
 * Binds the native time code API and wraps time code structs in SafeHandles. The static extern
 * methods create, initialize, step, compare, convert and free time codes; they take and return
 * handles, so the marshaller passes raw pointers and wraps owned results. The handle base reads
 * and writes single fields by copying the whole struct out and back. It makes copies through
 * GObject boxed copy, keyed by the type's GType. Owned handles release with boxed free and unowned
 * handles only borrow, while the array handles turn contiguous native structs into managed time
 * codes or pack managed ones into global memory.
 */
namespace GstVideo.Internal
{
  using System;
  using System.Runtime.InteropServices;
  public class VideoTimeCode
  {
    /// <summary>
    /// Returns an owned handle, so the new time code is released through boxed free when that
    /// handle is disposed or finalized.
    /// </summary>
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_new")]
    [Version("1.10")]
    public static extern GstVideo.Internal.VideoTimeCodeOwnedHandle New(uint fpsN, uint fpsD, GLib.Internal.DateTimeHandle latestDailyJam, GstVideo.VideoTimeCodeFlags flags, uint hours, uint minutes, uint seconds, uint frames, uint fieldCount);
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_new_empty")]
    [Version("1.10")]
    public static extern GstVideo.Internal.VideoTimeCodeOwnedHandle NewEmpty();
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_new_from_date_time")]
    [Version("1.12")]
    public static extern GstVideo.Internal.VideoTimeCodeOwnedHandle NewFromDateTime(uint fpsN, uint fpsD, GLib.Internal.DateTimeHandle dt, GstVideo.VideoTimeCodeFlags flags, uint fieldCount);
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_new_from_date_time_full")]
    [Version("1.16")]
    public static extern GstVideo.Internal.VideoTimeCodeOwnedHandle NewFromDateTimeFull(uint fpsN, uint fpsD, GLib.Internal.DateTimeHandle dt, GstVideo.VideoTimeCodeFlags flags, uint fieldCount);
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_new_from_string")]
    [Version("1.12")]
    public static extern GstVideo.Internal.VideoTimeCodeOwnedHandle NewFromString(GLib.Internal.NonNullableUtf8StringHandle tcStr);
    /// <summary>
    /// Supplies the GType that every BoxedCopy and BoxedFree call in this file passes.
    /// </summary>
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_get_type")]
    public static extern nuint GetGType();
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_add_frames")]
    [Version("1.10")]
    public static extern void AddFrames(GstVideo.Internal.VideoTimeCodeHandle tc, long frames);
    /// <summary>
    /// The result comes back as a separate owned handle, which must be disposed on its own, apart
    /// from tc and tcInter.
    /// </summary>
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_add_interval")]
    [Version("1.12")]
    public static extern GstVideo.Internal.VideoTimeCodeOwnedHandle AddInterval(GstVideo.Internal.VideoTimeCodeHandle tc, GstVideo.Internal.VideoTimeCodeIntervalHandle tcInter);
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_clear")]
    [Version("1.10")]
    public static extern void Clear(GstVideo.Internal.VideoTimeCodeHandle tc);
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_compare")]
    [Version("1.10")]
    public static extern int Compare(GstVideo.Internal.VideoTimeCodeHandle tc1, GstVideo.Internal.VideoTimeCodeHandle tc2);
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_copy")]
    [Version("1.10")]
    public static extern GstVideo.Internal.VideoTimeCodeOwnedHandle Copy(GstVideo.Internal.VideoTimeCodeHandle tc);
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_frames_since_daily_jam")]
    [Version("1.10")]
    public static extern ulong FramesSinceDailyJam(GstVideo.Internal.VideoTimeCodeHandle tc);
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_free")]
    [Version("1.10")]
    public static extern void Free(GstVideo.Internal.VideoTimeCodeHandle tc);
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_increment_frame")]
    [Version("1.10")]
    public static extern void IncrementFrame(GstVideo.Internal.VideoTimeCodeHandle tc);
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_init")]
    [Version("1.10")]
    public static extern void Init(GstVideo.Internal.VideoTimeCodeHandle tc, uint fpsN, uint fpsD, GLib.Internal.DateTimeHandle latestDailyJam, GstVideo.VideoTimeCodeFlags flags, uint hours, uint minutes, uint seconds, uint frames, uint fieldCount);
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_init_from_date_time")]
    [Version("1.12")]
    public static extern void InitFromDateTime(GstVideo.Internal.VideoTimeCodeHandle tc, uint fpsN, uint fpsD, GLib.Internal.DateTimeHandle dt, GstVideo.VideoTimeCodeFlags flags, uint fieldCount);
    /// <summary>
    /// Unlike InitFromDateTime this has a result; the native boolean is marshalled by default as a
    /// 4-byte value into bool.
    /// </summary>
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_init_from_date_time_full")]
    [Version("1.16")]
    public static extern bool InitFromDateTimeFull(GstVideo.Internal.VideoTimeCodeHandle tc, uint fpsN, uint fpsD, GLib.Internal.DateTimeHandle dt, GstVideo.VideoTimeCodeFlags flags, uint fieldCount);
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_is_valid")]
    [Version("1.10")]
    public static extern bool IsValid(GstVideo.Internal.VideoTimeCodeHandle tc);
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_nsec_since_daily_jam")]
    [Version("1.10")]
    public static extern ulong NsecSinceDailyJam(GstVideo.Internal.VideoTimeCodeHandle tc);
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_to_date_time")]
    [Version("1.10")]
    public static extern GLib.Internal.DateTimeOwnedHandle ToDateTime(GstVideo.Internal.VideoTimeCodeHandle tc);
    /// <summary>
    /// This static method takes a handle argument, so it overloads object.ToString rather than
    /// overriding it.
    /// </summary>
    [DllImport("GstVideo", EntryPoint = "gst_video_time_code_to_string")]
    [Version("1.10")]
    public static extern GLib.Internal.NonNullableUtf8StringOwnedHandle ToString(GstVideo.Internal.VideoTimeCodeHandle tc);
  }
  public abstract class VideoTimeCodeHandle : SafeHandle, IEquatable<VideoTimeCodeHandle>
  {
    public sealed override bool IsInvalid
    {
      get
      {
        return handle == IntPtr.Zero;
      }
    }
    protected VideoTimeCodeHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
    {
    }
    /// <summary>
    /// Both copies go through GObject boxed copy with the time code GType and produce separate
    /// native memory. OwnedCopy's result is released with boxed free, while UnownedCopy's wrapper
    /// never releases what it holds.
    /// </summary>
    public VideoTimeCodeOwnedHandle OwnedCopy()
    {
      return new VideoTimeCodeOwnedHandle(GObject.Internal.Functions.BoxedCopy(VideoTimeCode.GetGType(), handle));
    }
    public VideoTimeCodeUnownedHandle UnownedCopy()
    {
      return new VideoTimeCodeUnownedHandle(GObject.Internal.Functions.BoxedCopy(VideoTimeCode.GetGType(), handle));
    }
    /// <summary>
    /// Returns the embedded config as read out together with the rest of the struct; edits to the
    /// returned value reach native memory only through SetConfig.
    /// </summary>
    public VideoTimeCodeConfigData GetConfig()
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var raw_ret = Marshal.PtrToStructure<VideoTimeCodeData>(handle);
      VideoTimeCodeConfigData ret = raw_ret.Config;
      return ret;
    }
    /// <summary>
    /// Rewrites the whole time code struct with the new config spliced in. Hours, minutes, seconds,
    /// frames and field count are read first and written back unchanged.
    /// </summary>
    public void SetConfig(VideoTimeCodeConfigData value)
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var native_value = Marshal.PtrToStructure<VideoTimeCodeData>(handle);
      native_value.Config = value;
      Marshal.StructureToPtr(native_value, handle, false);
    }
    public uint GetHours()
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var raw_ret = Marshal.PtrToStructure<VideoTimeCodeData>(handle);
      uint ret = raw_ret.Hours;
      return ret;
    }
    /// <summary>
    /// No range check happens here; the value is written into native memory exactly as given.
    /// </summary>
    public void SetHours(uint value)
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var native_value = Marshal.PtrToStructure<VideoTimeCodeData>(handle);
      native_value.Hours = value;
      Marshal.StructureToPtr(native_value, handle, false);
    }
    public uint GetMinutes()
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var raw_ret = Marshal.PtrToStructure<VideoTimeCodeData>(handle);
      uint ret = raw_ret.Minutes;
      return ret;
    }
    public void SetMinutes(uint value)
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var native_value = Marshal.PtrToStructure<VideoTimeCodeData>(handle);
      native_value.Minutes = value;
      Marshal.StructureToPtr(native_value, handle, false);
    }
    public uint GetSeconds()
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var raw_ret = Marshal.PtrToStructure<VideoTimeCodeData>(handle);
      uint ret = raw_ret.Seconds;
      return ret;
    }
    public void SetSeconds(uint value)
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var native_value = Marshal.PtrToStructure<VideoTimeCodeData>(handle);
      native_value.Seconds = value;
      Marshal.StructureToPtr(native_value, handle, false);
    }
    public uint GetFrames()
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var raw_ret = Marshal.PtrToStructure<VideoTimeCodeData>(handle);
      uint ret = raw_ret.Frames;
      return ret;
    }
    public void SetFrames(uint value)
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var native_value = Marshal.PtrToStructure<VideoTimeCodeData>(handle);
      native_value.Frames = value;
      Marshal.StructureToPtr(native_value, handle, false);
    }
    public uint GetFieldCount()
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var raw_ret = Marshal.PtrToStructure<VideoTimeCodeData>(handle);
      uint ret = raw_ret.FieldCount;
      return ret;
    }
    public void SetFieldCount(uint value)
    {
      if(IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
      var native_value = Marshal.PtrToStructure<VideoTimeCodeData>(handle);
      native_value.FieldCount = value;
      Marshal.StructureToPtr(native_value, handle, false);
    }
    /// <summary>
    /// Identity is by native pointer: an owned and an unowned handle over one struct compare equal,
    /// but two boxed copies with equal fields do not.
    /// </summary>
    public bool Equals(VideoTimeCodeHandle other)
    {
      if(other is null) return false;
      if(ReferenceEquals(this, other)) return true;
      return handle.Equals(other.handle);
    }
    public override bool Equals(object obj)
    {
      if (ReferenceEquals(this, obj)) return true;
      return obj is VideoTimeCodeHandle h && Equals(h);
    }
    public override int GetHashCode()
    {
      return handle.GetHashCode();
    }
  }
  public class VideoTimeCodeUnownedHandle : VideoTimeCodeHandle
    {
      /// <summary>
      /// Shared, lazily created handle over a zero pointer, for passing no time code; being
      /// invalid, its accessors throw.
      /// </summary>
      private static VideoTimeCodeUnownedHandle nullHandle;
      public static VideoTimeCodeUnownedHandle NullHandle
      {
        get
        {
          return nullHandle ?? (nullHandle = new VideoTimeCodeUnownedHandle());
        }
      }
      internal VideoTimeCodeUnownedHandle() : base(false)
      {
      }
      public VideoTimeCodeUnownedHandle(nint ptr) : base(false)
      {
        SetHandle(ptr);
      }
      /// <summary>
      /// With ownsHandle false SafeHandle does not call this, so borrowed memory is never freed
      /// through this type; the throw only guards direct calls.
      /// </summary>
      protected override bool ReleaseHandle()
      {
          throw new Exception("UnownedHandle must not be freed");
      }
    }
    
    public class VideoTimeCodeOwnedHandle : VideoTimeCodeHandle
    {
      /// <summary>
      /// This parameterless constructor lets the interop marshaller create the handle when a native
      /// call returns VideoTimeCodeOwnedHandle, as New, Copy and AddInterval do.
      /// </summary>
      internal VideoTimeCodeOwnedHandle() : base(true) 
      {
      }
      public VideoTimeCodeOwnedHandle(nint ptr) : base(true)
      {
        SetHandle(ptr);
      }
      /// <summary>
      /// Takes a pointer owned elsewhere and boxed-copies it, so the returned handle owns only the
      /// copy and the original stays with its owner.
      /// </summary>
      public static VideoTimeCodeOwnedHandle FromUnowned(nint ptr)
      {
        return new VideoTimeCodeOwnedHandle(GObject.Internal.Functions.BoxedCopy(VideoTimeCode.GetGType(), ptr));
      }
      /// <summary>
      /// Uses boxed free with the same GType as the boxed copies above, so results of OwnedCopy and
      /// FromUnowned are released by the type's own free routine.
      /// </summary>
      protected override bool ReleaseHandle()
      {
        GObject.Internal.Functions.BoxedFree(VideoTimeCode.GetGType(), handle);
        return true;
      }
    }
    public class VideoTimeCodeManagedHandle : VideoTimeCodeOwnedHandle
    {
        private VideoTimeCodeManagedHandle(nint handle) : base(handle)
        {
        }
        /// <summary>
        /// Allocates a default-valued time code with GLib Malloc rather than a native constructor;
        /// its fields stay at their defaults until Init or the setters fill them.
        /// </summary>
        public static VideoTimeCodeManagedHandle Create() {
          var data = new VideoTimeCodeData();
        nint h = GLib.Functions.Malloc((nuint)Marshal.SizeOf<VideoTimeCodeData>());
        Marshal.StructureToPtr(data, h, false);
        return new VideoTimeCodeManagedHandle(h);
      }
      protected override bool ReleaseHandle()
      {
        GObject.Internal.Functions.BoxedFree(VideoTimeCode.GetGType(), handle);
        return true;
      }
    }
    public abstract class VideoTimeCodeArrayHandle : SafeHandle
    {
      public sealed override bool IsInvalid
      {
          get { return handle == IntPtr.Zero; }
      }
      protected VideoTimeCodeArrayHandle(bool ownsHandle) : base (IntPtr.Zero, ownsHandle)
      {
      }
    }
    public class VideoTimeCodeArrayUnownedHandle : VideoTimeCodeArrayHandle
    {
      private static VideoTimeCodeArrayUnownedHandle nullHandle;
      private int length;
      public static VideoTimeCodeArrayUnownedHandle NullHandle
      {
        get
        {
          return nullHandle ?? (nullHandle = new VideoTimeCodeArrayUnownedHandle());
        }
      }
      internal VideoTimeCodeArrayUnownedHandle() : base(false)
      {
      }
      public VideoTimeCodeArrayUnownedHandle(nint ptr, int length) : base(false)
      {
        this.length = length;
        SetHandle(ptr);
      }
      
    public GstVideo.VideoTimeCode[] ToArray(int length)
    {
        return ToNullableArray(length) ?? throw new System.InvalidOperationException("Handle is invalid");
    }
      
    /// <summary>
    /// Steps through native structs at a stride of Marshal.SizeOf of VideoTimeCodeData; with, say,
    /// a 64-byte struct, element 3 starts 192 bytes in. Each element is boxed-copied through
    /// OwnedCopy before wrapping, so the managed time codes stay valid after the native array goes
    /// away. An invalid handle yields null, and the count comes from the argument.
    /// </summary>
    public GstVideo.VideoTimeCode[] ToNullableArray(int length)
    {
      if (IsInvalid) {
        return null;
      } else {
                 var priv_array = new GstVideo.VideoTimeCode[length];
    var handle_curr = handle;
    for (int i = 0; i < length ; i++)
    {
        // Iterate array
        var curr = new VideoTimeCodeUnownedHandle(handle_curr);
    // Unmanaged to Managed
                    var public_curr = curr.OwnedCopy(); 
         priv_array[i] = new GstVideo.VideoTimeCode(public_curr);
     handle_curr += Marshal.SizeOf<VideoTimeCodeData>();
    }return priv_array;
            }
        }
      protected override bool ReleaseHandle()
      {
        throw new Exception("UnownedHandle must not be freed");
      }
    }
    public class VideoTimeCodeArrayOwnedHandle : VideoTimeCodeArrayHandle
    {
      private VideoTimeCodeArrayOwnedHandle(nint ptr) : base(true)
      {
        SetHandle(ptr);
      }
      /// <summary>
      /// Reserves s times data.Length bytes from the global heap and fills them at stride s; the
      /// block is released with FreeHGlobal, matching that allocation.
      /// </summary>
      public static VideoTimeCodeArrayOwnedHandle Create(GstVideo.VideoTimeCode[] data)
      {
        int s = Marshal.SizeOf<VideoTimeCodeData>();
        var h = Marshal.AllocHGlobal(s * data.Length);
        var h_curr = h;
        for (int i = 0; i < data.Length; i++) {
            Marshal.StructureToPtr(data[i], h_curr, false);
            h_curr += s;
        }
        return new VideoTimeCodeArrayOwnedHandle(h);
      }
      protected override bool ReleaseHandle()
      {
      // Handle teardown
      Marshal.FreeHGlobal(handle);
      return true;
      }
    }
}
