/*
 * Manages native tile info structs, and arrays of them, through SafeHandles. A single owned struct
 * is allocated and freed with GLib's allocator and can be copied out by value or duplicated. The
 * unowned array handle walks contiguous structs by their marshalled size and duplicates each into
 * a managed VideoTileInfo. The owned array handle packs managed items into one global allocation
 * that is freed with FreeHGlobal.
 */
namespace GstVideo.Internal
{
  using System;
  using System.Runtime.InteropServices;
  using static GLib.AbiStructExtension;
  public class VideoTileInfoOwnedHandle : VideoTileInfoHandle
    {
      /// <summary>
      /// This parameterless constructor lets the interop marshaller create the handle and set the
      /// pointer itself when a native call returns this type.
      /// </summary>
      internal VideoTileInfoOwnedHandle() : base(true) 
      {
      }
      public VideoTileInfoOwnedHandle(nint ptr) : base(true)
      {
        SetHandle(ptr);
      }
      /// <summary>
      /// Writes a default-valued struct into GLib Malloc memory, which pairs with the GLib Free in
      /// ReleaseHandle.
      /// </summary>
      public static VideoTileInfoOwnedHandle Create() {
        var data = new VideoTileInfoData();
        nint h = GLib.Functions.Malloc((nuint)Marshal.SizeOf<VideoTileInfoData>());
        Marshal.StructureToPtr(data, h, false);
        return new VideoTileInfoOwnedHandle(h);
      }
      public void CopyTo(nint ptr)
      {
        var s = Marshal.PtrToStructure<VideoTileInfoData>(handle);
        Marshal.StructureToPtr(s, ptr, false);
      }
      /// <summary>
      /// Duplicates the struct with Memdup2 and wraps the new block in a handle that does not
      /// release it, so its lifetime is left to whoever holds the pointer.
      /// </summary>
      public VideoTileInfoUnownedHandle UnownedCopy()
      {
        int size = Marshal.SizeOf<VideoTileInfoData>();
        var ret = GLib.Functions.Memdup2(handle, (nuint) size);
        return new VideoTileInfoUnownedHandle(ret);
      }
      protected override bool ReleaseHandle()
      {
        GLib.Functions.Free(handle);
        return true;
      }
    }
    public abstract class VideoTileInfoArrayHandle : SafeHandle
    {
      public sealed override bool IsInvalid
      {
          get { return handle == IntPtr.Zero; }
      }
      protected VideoTileInfoArrayHandle(bool ownsHandle) : base (IntPtr.Zero, ownsHandle)
      {
      }
    }
    public class VideoTileInfoArrayUnownedHandle : VideoTileInfoArrayHandle
    {
      private static VideoTileInfoArrayUnownedHandle nullHandle;
      private int length;
      public static VideoTileInfoArrayUnownedHandle NullHandle
      {
        get
        {
          return nullHandle ?? (nullHandle = new VideoTileInfoArrayUnownedHandle());
        }
      }
      internal VideoTileInfoArrayUnownedHandle() : base(false)
      {
      }
      public VideoTileInfoArrayUnownedHandle(nint ptr, int length) : base(false)
      {
        this.length = length;
        SetHandle(ptr);
      }
      
    public GstVideo.VideoTileInfo[] ToArray(int length)
    {
        return ToNullableArray(length) ?? throw new System.InvalidOperationException("Handle is invalid");
    }
      
    /// <summary>
    /// Element i starts at handle plus i times Marshal.SizeOf of VideoTileInfoData. Each element is
    /// copied into its own block, so the results do not depend on the native array staying alive.
    /// An invalid handle yields null, and the length argument, not the stored field, sets the
    /// count.
    /// </summary>
    public GstVideo.VideoTileInfo[] ToNullableArray(int length)
    {
      if (IsInvalid) {
        return null;
      } else {
                 var priv_array = new GstVideo.VideoTileInfo[length];
    var handle_curr = handle;
    for (int i = 0; i < length ; i++)
    {
        // Iterate array
        var curr = new VideoTileInfoUnownedHandle(handle_curr);
    // Unmanaged to Managed
                    var public_curr = curr.Copy(); 
         priv_array[i] = new GstVideo.VideoTileInfo(public_curr);
     handle_curr += Marshal.SizeOf<VideoTileInfoData>();
    }return priv_array;
            }
        }
      protected override bool ReleaseHandle()
      {
        throw new Exception("UnownedHandle must not be freed");
      }
    }
    public class VideoTileInfoArrayOwnedHandle : VideoTileInfoArrayHandle
    {
      private VideoTileInfoArrayOwnedHandle(nint ptr) : base(true)
      {
        SetHandle(ptr);
      }
      /// <summary>
      /// Copies each item's struct out of its native handle into consecutive slots of one
      /// AllocHGlobal block at stride s; the items themselves keep their own memory.
      /// </summary>
      public static VideoTileInfoArrayOwnedHandle Create(GstVideo.VideoTileInfo[] data)
      {
        int s = Marshal.SizeOf<VideoTileInfoData>();
        var h = Marshal.AllocHGlobal(s * data.Length);
        var h_curr = h;
        for (int i = 0; i < data.Length; i++) {
            var curr = Marshal.PtrToStructure<VideoTileInfoData>(data[i].Handle.DangerousGetHandle());
            Marshal.StructureToPtr(curr, h_curr, false);
            h_curr += s;
        }
        return new VideoTileInfoArrayOwnedHandle(h);
      }
      protected override bool ReleaseHandle()
      {
      // Handle teardown
      Marshal.FreeHGlobal(handle);
      return true;
      }
    }
}
