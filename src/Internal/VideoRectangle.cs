/*
 * Wraps a native rectangle struct with X, Y, W and H fields behind SafeHandle subclasses, and
 * wraps contiguous native arrays of those structs. The field accessors on the shared base read the
 * whole struct from the pointer, change one field and write all of it back, so every change lands
 * in native memory at once. Unowned handles point at memory freed elsewhere and can be duplicated
 * into owned handles, which allocate and free with GLib. The array handles convert between a
 * native block of structs and managed VideoRectangle objects, copying each element in both
 * directions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static GLib.AbiStructExtension;

#nullable enable

namespace GstVideo.Internal
{
    /// <summary>
    /// Base for both ownership kinds. A zero pointer counts as invalid, which is the state of
    /// NullHandle and of handles built by the parameterless constructors.
    /// </summary>
    public abstract class VideoRectangleHandle : SafeHandle
    {
        public sealed override bool IsInvalid
        {
            get
            {
                return this.handle == IntPtr.Zero;
            }
        }

        /// <summary>
        /// The handle starts at IntPtr.Zero and derived constructors call SetHandle afterwards.
        /// ownsHandle decides whether SafeHandle will ever call ReleaseHandle.
        /// </summary>
        protected VideoRectangleHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
        {
        }

        /// <summary>
        /// Each accessor throws InvalidOperationException on a closed or zero handle before
        /// touching memory, so NullHandle can be passed around but not read.
        /// </summary>
        public int GetX()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRectangleData>(this.handle);
            return data.X;
        }

        public void SetX(int value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            // Read-modify-write: the full struct is marshalled out, X is replaced, and the full
            // struct is written back. Passing false for fDeleteOld writes over the old bytes
            // without first freeing anything.
            var data = Marshal.PtrToStructure<VideoRectangleData>(this.handle);
            data.X = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        public int GetY()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRectangleData>(this.handle);
            return data.Y;
        }

        public void SetY(int value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRectangleData>(this.handle);
            data.Y = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        public int GetW()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRectangleData>(this.handle);
            return data.W;
        }

        public void SetW(int value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRectangleData>(this.handle);
            data.W = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        public int GetH()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRectangleData>(this.handle);
            return data.H;
        }

        public void SetH(int value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoRectangleData>(this.handle);
            data.H = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        /// <summary>
        /// Equality is by native address, not by field values. Two handle objects over the same
        /// pointer are equal, while two separate copies with identical X, Y, W and H are not.
        /// </summary>
        public bool Equals(VideoRectangleHandle? other)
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

            return obj is VideoRectangleHandle other && Equals(other);
        }

        /// <summary>
        /// Hashes the same address that Equals compares, so equal handles hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.handle.GetHashCode();
        }
    }

    public class VideoRectangleUnownedHandle : VideoRectangleHandle
    {
        /// <summary>
        /// Created on first use and then shared. It holds IntPtr.Zero, so IsInvalid is true for it.
        /// </summary>
        private static VideoRectangleUnownedHandle? nullHandle;

        public static VideoRectangleUnownedHandle NullHandle
        {
            get
            {
                return nullHandle ?? (nullHandle = new VideoRectangleUnownedHandle());
            }
        }

        internal VideoRectangleUnownedHandle() : base(false)
        {
        }

        public VideoRectangleUnownedHandle(IntPtr ptr) : base(false)
        {
            SetHandle(ptr);
        }

        /// <summary>
        /// Duplicates exactly Marshal.SizeOf bytes with g_memdup2 into GLib memory, which the
        /// returned owned handle later frees with GLib.Functions.Free. The source memory stays as
        /// it was and stays unowned.
        /// </summary>
        public VideoRectangleOwnedHandle Copy()
        {
            var size = Marshal.SizeOf<VideoRectangleData>();
            return new VideoRectangleOwnedHandle(GLib.Functions.Memdup2(handle, (nuint) size));
        }

        /// <summary>
        /// The base is constructed with ownsHandle false, so SafeHandle does not call this.
        /// Reaching the throw would mean the ownership rule was broken.
        /// </summary>
        protected override bool ReleaseHandle()
        {
            throw new Exception("UnownedHandle must not be freed");
        }
    }

    public class VideoRectangleOwnedHandle : VideoRectangleHandle
    {
        internal VideoRectangleOwnedHandle() : base(true)
        {
        }

        public VideoRectangleOwnedHandle(IntPtr ptr) : base(true)
        {
            SetHandle(ptr);
        }

        /// <summary>
        /// Allocates with GLib Malloc so that it matches the GLib Free in ReleaseHandle. It then
        /// writes a default struct so X, Y, W and H start at 0 instead of whatever the allocation
        /// held.
        /// </summary>
        public static VideoRectangleOwnedHandle Create()
        {
            var handle = GLib.Functions.Malloc((nuint) Marshal.SizeOf<VideoRectangleData>());
            Marshal.StructureToPtr(new VideoRectangleData(), handle, false);
            return new VideoRectangleOwnedHandle(handle);
        }

        /// <summary>
        /// Writes this struct into caller memory at ptr, which must hold at least
        /// Marshal.SizeOf&lt;VideoRectangleData&gt;() bytes. Callers must use this only on an open,
        /// non-zero handle, since there is no check here.
        /// </summary>
        public void CopyTo(IntPtr ptr)
        {
            var data = Marshal.PtrToStructure<VideoRectangleData>(handle);
            Marshal.StructureToPtr(data, ptr, false);
        }

        /// <summary>
        /// The duplicate is wrapped as unowned, so this handle does not free it. Releasing it is up
        /// to whoever takes the pointer.
        /// </summary>
        public VideoRectangleUnownedHandle UnownedCopy()
        {
            var size = Marshal.SizeOf<VideoRectangleData>();
            return new VideoRectangleUnownedHandle(GLib.Functions.Memdup2(handle, (nuint) size));
        }

        protected override bool ReleaseHandle()
        {
            GLib.Functions.Free(handle);
            return true;
        }
    }

    public abstract class VideoRectangleArrayHandle : SafeHandle
    {
        public sealed override bool IsInvalid
        {
            get
            {
                return this.handle == IntPtr.Zero;
            }
        }

        protected VideoRectangleArrayHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
        {
        }
    }

    public class VideoRectangleArrayUnownedHandle : VideoRectangleArrayHandle
    {
        private static VideoRectangleArrayUnownedHandle? nullHandle;

        public static VideoRectangleArrayUnownedHandle NullHandle
        {
            get
            {
                return nullHandle ?? (nullHandle = new VideoRectangleArrayUnownedHandle());
            }
        }

        /// <summary>
        /// Stored by the constructor. The conversion methods use the count passed to them instead.
        /// </summary>
        private int length;

        internal VideoRectangleArrayUnownedHandle() : base(false)
        {
        }

        public VideoRectangleArrayUnownedHandle(IntPtr ptr, int length) : base(false)
        {
            this.length = length;
            SetHandle(ptr);
        }

        public GstVideo.VideoRectangle[] ToArray(int length)
        {
            return ToNullableArray(length)
                   ?? throw new InvalidOperationException("Handle is invalid");
        }

        /// <summary>
        /// Returns null rather than throwing for a zero pointer, and ToArray turns that null into
        /// an exception. Elements are read at handle, handle+S, handle+2S and so on, where S is the
        /// marshalled struct size, so length 3 means three reads and length 0 means none. Each
        /// element is copied into its own owned handle, so the managed array stays valid after the
        /// native block is freed.
        /// </summary>
        public GstVideo.VideoRectangle[]? ToNullableArray(int length)
        {
            if (IsInvalid)
            {
                return null;
            }

            var array = new GstVideo.VideoRectangle[length];
            var currentIntPtr = handle;
            var size = Marshal.SizeOf<VideoRectangleData>();
            for (var i = 0; i < length; i++)
            {
                var owned = new VideoRectangleUnownedHandle(currentIntPtr).Copy();
                array[i] = new GstVideo.VideoRectangle(owned);
                currentIntPtr += size;
            }

            return array;
        }

        protected override bool ReleaseHandle()
        {
             throw new Exception("UnownedHandle must not be freed");
        }
    }

    public class VideoRectangleArrayOwnedHandle : VideoRectangleArrayHandle
    {
        private VideoRectangleArrayOwnedHandle(IntPtr ptr) : base(true)
        {
            SetHandle(ptr);
        }

        /// <summary>
        /// Packs the rectangles into one AllocHGlobal block of data.Length times the struct size,
        /// for example two elements give twice the size. Each element's fields are read from its
        /// current handle, so later changes to the managed objects do not reach this block.
        /// </summary>
        public static VideoRectangleArrayOwnedHandle Create(GstVideo.VideoRectangle[] data)
        {
            var size = Marshal.SizeOf<VideoRectangleData>();
            var totalSize = (int) size * data.Length;
            var ptr = Marshal.AllocHGlobal((nint) totalSize);
            var currentPtr = ptr;
            for (var i = 0; i < data.Length; i++)
            {
                var dataContent = Marshal.PtrToStructure<VideoRectangleData>(data[i].Handle.DangerousGetHandle());
                Marshal.StructureToPtr(dataContent, currentPtr, false);
                currentPtr += (int) size;
            }

            return new VideoRectangleArrayOwnedHandle(ptr);
        }

        /// <summary>
        /// The block came from AllocHGlobal in Create, so it is released with FreeHGlobal and not
        /// with GLib Free.
        /// </summary>
        protected override bool ReleaseHandle()
        {
            Marshal.FreeHGlobal(handle);
            return true;
        }
    }
}
