/*
 * Binds the native region-of-interest meta. Three imported functions fetch its registration info
 * and add or look up named parameter structures, while handle classes expose the struct's fields.
 * Each accessor on the shared base first checks that the handle is open and non-zero, then
 * marshals the whole struct out, changes one field and writes it back. Unowned handles wrap memory
 * owned elsewhere and can be copied into GLib-allocated owned handles, which free it with GLib.
 * The array handles turn a contiguous native block of these structs into managed objects and back,
 * copying each element.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static GLib.AbiStructExtension;

#nullable enable

namespace GstVideo.Internal
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Static entry points into the GstVideo native library. The handles passed in are marshalled
    /// as their raw pointers.
    /// </summary>
    public class VideoRegionOfInterestMeta
    {
        /// <summary>
        /// Returns the registered meta description as an unowned handle, so this binding does not
        /// free it.
        /// </summary>
        [DllImport("GstVideo", EntryPoint = "gst_video_region_of_interest_meta_get_info")]
        public static extern Gst.Internal.MetaInfoUnownedHandle GetInfo();

        /// <summary>
        /// Attaches the structure s to meta. The Version attribute marks it as needing 1.14.
        /// </summary>
        [DllImport("GstVideo", EntryPoint = "gst_video_region_of_interest_meta_add_param")]
        [Version("1.14")]
        public static extern void AddParam(GstVideo.Internal.VideoRegionOfInterestMetaHandle meta, Gst.Internal.StructureUnownedHandle s);

        /// <summary>
        /// Looks up a parameter structure on meta by name. The result comes back as an unowned
        /// handle, so the binding does not free it, and the handle type for name does not allow
        /// null.
        /// </summary>
        [DllImport("GstVideo", EntryPoint = "gst_video_region_of_interest_meta_get_param")]
        [Version("1.14")]
        public static extern Gst.Internal.StructureUnownedHandle GetParam(GstVideo.Internal.VideoRegionOfInterestMetaHandle meta, GLib.Internal.NonNullableUtf8StringHandle name);

    }
} 
namespace GstVideo.Internal

{
using System;
using System.Runtime.InteropServices;

    /// <summary>
    /// Base for both ownership kinds. IntPtr.Zero means invalid, as it does for NullHandle.
    /// </summary>
    public abstract class VideoRegionOfInterestMetaHandle : SafeHandle
    {
        public sealed override bool IsInvalid
        {
            get
            {
                return this.handle == IntPtr.Zero;
            }
        }

        protected VideoRegionOfInterestMetaHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
        {
        }

        /// <summary>
        /// Returns the embedded MetaData struct by value. Edits to the returned copy reach native
        /// memory only when they are passed back through SetMeta.
        /// </summary>
        public Gst.Internal.MetaData GetMeta()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(this.handle);
            return data.Meta;
        }

        /// <summary>
        /// Overwrites the whole embedded MetaData in one write-back, and leaves the other fields as
        /// they were just read.
        /// </summary>
        public void SetMeta(Gst.Internal.MetaData value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(this.handle);
            data.Meta = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        /// <summary>
        /// The same pattern holds for every field below. The accessor throws
        /// InvalidOperationException on a closed or zero handle, marshals the full struct out, then
        /// returns or replaces one field.
        /// </summary>
        public uint GetRoiType()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(this.handle);
            return data.RoiType;
        }

        /// <summary>
        /// fDeleteOld is false, so StructureToPtr writes over the old bytes without freeing
        /// anything first, and the Params pointer is carried through unchanged.
        /// </summary>
        public void SetRoiType(uint value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(this.handle);
            data.RoiType = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        /// <summary>
        /// Id and ParentId are signed ints, while the position and size fields below are unsigned.
        /// Only these two can hold a negative value.
        /// </summary>
        public int GetId()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(this.handle);
            return data.Id;
        }

        public void SetId(int value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(this.handle);
            data.Id = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        public int GetParentId()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(this.handle);
            return data.ParentId;
        }

        public void SetParentId(int value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(this.handle);
            data.ParentId = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        /// <summary>
        /// X, Y, W and H are uint. A negative int that a caller casts in arrives as a large
        /// positive value, for example -1 becomes 4294967295.
        /// </summary>
        public uint GetX()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(this.handle);
            return data.X;
        }

        public void SetX(uint value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(this.handle);
            data.X = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        public uint GetY()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(this.handle);
            return data.Y;
        }

        public void SetY(uint value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(this.handle);
            data.Y = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        public uint GetW()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(this.handle);
            return data.W;
        }

        public void SetW(uint value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(this.handle);
            data.W = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        public uint GetH()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(this.handle);
            return data.H;
        }

        public void SetH(uint value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(this.handle);
            data.H = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        /// <summary>
        /// Returns the raw Params pointer without reading what it points to. This handle does not
        /// track who owns that memory.
        /// </summary>
        public IntPtr GetParams()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(this.handle);
            return data.Params;
        }

        /// <summary>
        /// Replaces only the pointer value. Whatever the old pointer referred to is neither freed
        /// nor copied.
        /// </summary>
        public void SetParams(IntPtr value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(this.handle);
            data.Params = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        /// <summary>
        /// Equal when both wrap the same native address. Field contents are not compared.
        /// </summary>
        public bool Equals(VideoRegionOfInterestMetaHandle? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return this.handle.Equals(other.handle);
        }

        public override bool Equals(object? obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return obj is VideoRegionOfInterestMetaHandle other && Equals(other);
        }

        /// <summary>
        /// Hashes the address, which matches Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return this.handle.GetHashCode();
        }
    }

    public class VideoRegionOfInterestMetaUnownedHandle : VideoRegionOfInterestMetaHandle
    {
        /// <summary>
        /// A shared handle over IntPtr.Zero, created lazily. The accessors throw on it.
        /// </summary>
        private static VideoRegionOfInterestMetaUnownedHandle? nullHandle;

        public static VideoRegionOfInterestMetaUnownedHandle NullHandle
        {
            get
            {
                return nullHandle ?? (nullHandle = new VideoRegionOfInterestMetaUnownedHandle());
            }
        }

        internal VideoRegionOfInterestMetaUnownedHandle() : base(false)
        {
        }

        public VideoRegionOfInterestMetaUnownedHandle(IntPtr ptr) : base(false)
        {
            SetHandle(ptr);
        }

        /// <summary>
        /// Copies the struct's bytes with g_memdup2. The Params pointer is copied as an address, so
        /// both structs then refer to the same parameter memory.
        /// </summary>
        public VideoRegionOfInterestMetaOwnedHandle Copy()
        {
            var size = Marshal.SizeOf<VideoRegionOfInterestMetaData>();
            return new VideoRegionOfInterestMetaOwnedHandle(GLib.Functions.Memdup2(handle, (nuint) size));
        }

        /// <summary>
        /// ownsHandle is false, so SafeHandle does not call this.
        /// </summary>
        protected override bool ReleaseHandle()
        {
            throw new Exception("UnownedHandle must not be freed");
        }
    }

    public class VideoRegionOfInterestMetaOwnedHandle : VideoRegionOfInterestMetaHandle
    {
        internal VideoRegionOfInterestMetaOwnedHandle() : base(true)
        {
        }

        public VideoRegionOfInterestMetaOwnedHandle(IntPtr ptr) : base(true)
        {
            SetHandle(ptr);
        }

        /// <summary>
        /// GLib Malloc pairs with the GLib Free in ReleaseHandle. The default struct written first
        /// leaves every field zero, including Params.
        /// </summary>
        public static VideoRegionOfInterestMetaOwnedHandle Create()
        {
            var handle = GLib.Functions.Malloc((nuint) Marshal.SizeOf<VideoRegionOfInterestMetaData>());
            Marshal.StructureToPtr(new VideoRegionOfInterestMetaData(), handle, false);
            return new VideoRegionOfInterestMetaOwnedHandle(handle);
        }

        /// <summary>
        /// Copies the struct into caller memory that holds at least the marshalled size. Use this
        /// only on an open, non-zero handle, since there is no check here.
        /// </summary>
        public void CopyTo(IntPtr ptr)
        {
            var data = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(handle);
            Marshal.StructureToPtr(data, ptr, false);
        }

        /// <summary>
        /// The duplicate is wrapped as unowned, so this handle does not free it, and freeing it
        /// falls to whoever takes the pointer.
        /// </summary>
        public VideoRegionOfInterestMetaUnownedHandle UnownedCopy()
        {
            var size = Marshal.SizeOf<VideoRegionOfInterestMetaData>();
            return new VideoRegionOfInterestMetaUnownedHandle(GLib.Functions.Memdup2(handle, (nuint) size));
        }

        protected override bool ReleaseHandle()
        {
            GLib.Functions.Free(handle);
            return true;
        }
    }

    public abstract class VideoRegionOfInterestMetaArrayHandle : SafeHandle
    {
        public sealed override bool IsInvalid
        {
            get
            {
                return this.handle == IntPtr.Zero;
            }
        }

        protected VideoRegionOfInterestMetaArrayHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
        {
        }
    }

    /// <summary>
    /// Views a native block it does not own. Converting it copies each element out.
    /// </summary>
    public class VideoRegionOfInterestMetaArrayUnownedHandle : VideoRegionOfInterestMetaArrayHandle
    {
        private static VideoRegionOfInterestMetaArrayUnownedHandle? nullHandle;

        public static VideoRegionOfInterestMetaArrayUnownedHandle NullHandle
        {
            get
            {
                return nullHandle ?? (nullHandle = new VideoRegionOfInterestMetaArrayUnownedHandle());
            }
        }

        /// <summary>
        /// Kept from the constructor. ToArray and ToNullableArray use their own length argument.
        /// </summary>
        private int length;

        internal VideoRegionOfInterestMetaArrayUnownedHandle() : base(false)
        {
        }

        public VideoRegionOfInterestMetaArrayUnownedHandle(IntPtr ptr, int length) : base(false)
        {
            this.length = length;
            SetHandle(ptr);
        }

        public GstVideo.VideoRegionOfInterestMeta[] ToArray(int length)
        {
            return ToNullableArray(length)
                   ?? throw new InvalidOperationException("Handle is invalid");
        }

        /// <summary>
        /// A zero pointer gives null, which ToArray turns into InvalidOperationException. Otherwise
        /// it walks length structs laid end to end, stepping by Marshal.SizeOf each time, and
        /// copies each one into an owned handle so the result outlives the native block. With
        /// length 0 an empty array comes back and no memory is read.
        /// </summary>
        public GstVideo.VideoRegionOfInterestMeta[]? ToNullableArray(int length)
        {
            if (IsInvalid)
            {
                return null;
            }

            var array = new GstVideo.VideoRegionOfInterestMeta[length];
            var currentIntPtr = handle;
            var size = Marshal.SizeOf<VideoRegionOfInterestMetaData>();
            for (var i = 0; i < length; i++)
            {
                var owned = new VideoRegionOfInterestMetaUnownedHandle(currentIntPtr).Copy();
                array[i] = new GstVideo.VideoRegionOfInterestMeta(owned);
                currentIntPtr += size;
            }

            return array;
        }

        protected override bool ReleaseHandle()
        {
             throw new Exception("UnownedHandle must not be freed");
        }
    }

    public class VideoRegionOfInterestMetaArrayOwnedHandle : VideoRegionOfInterestMetaArrayHandle
    {
        private VideoRegionOfInterestMetaArrayOwnedHandle(IntPtr ptr) : base(true)
        {
            SetHandle(ptr);
        }

        /// <summary>
        /// Builds one AllocHGlobal block holding data.Length structs back to back, each read from
        /// the element's current handle. For example, two elements give a block of twice the struct
        /// size.
        /// </summary>
        public static VideoRegionOfInterestMetaArrayOwnedHandle Create(GstVideo.VideoRegionOfInterestMeta[] data)
        {
            var size = Marshal.SizeOf<VideoRegionOfInterestMetaData>();
            var totalSize = (int) size * data.Length;
            var ptr = Marshal.AllocHGlobal((nint) totalSize);
            var currentPtr = ptr;
            for (var i = 0; i < data.Length; i++)
            {
                var dataContent = Marshal.PtrToStructure<VideoRegionOfInterestMetaData>(data[i].Handle.DangerousGetHandle());
                Marshal.StructureToPtr(dataContent, currentPtr, false);
                currentPtr += (int) size;
            }

            return new VideoRegionOfInterestMetaArrayOwnedHandle(ptr);
        }

        /// <summary>
        /// The memory came from AllocHGlobal, so it is released with FreeHGlobal and not with GLib
        /// Free.
        /// </summary>
        protected override bool ReleaseHandle()
        {
            Marshal.FreeHGlobal(handle);
            return true;
        }
    }
}
