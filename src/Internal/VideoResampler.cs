/*
 * Binds the native video resampler. Init fills a resampler struct from a method, flags, phase and
 * tap counts, a shift, input and output sizes and an options structure, and Clear releases what
 * Init set up. The handle classes read and write the struct's fields by marshalling the whole
 * struct out, changing one field and writing it back. Unowned handles wrap memory owned elsewhere
 * and can be duplicated into GLib-allocated owned handles that free it with GLib. Copies cover the
 * struct only, so its pointer fields keep referring to the same native memory.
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
    /// Static imports from the GstVideo native library. Handle arguments go across as their raw
    /// pointers.
    /// </summary>
    public class VideoResampler
    {
        /// <summary>
        /// Releases the resources Init placed in the resampler. The Version attribute marks it as
        /// 1.6.
        /// </summary>
        [DllImport("GstVideo", EntryPoint = "gst_video_resampler_clear")]
        [Version("1.6")]
        public static extern void Clear(GstVideo.Internal.VideoResamplerHandle resampler);

        /// <summary>
        /// Fills the struct behind resampler, which must already point at writable memory of the
        /// struct's size, such as memory from VideoResamplerOwnedHandle.Create. The bool reports
        /// whether setup succeeded.
        /// </summary>
        [DllImport("GstVideo", EntryPoint = "gst_video_resampler_init")]
        public static extern bool Init(GstVideo.Internal.VideoResamplerHandle resampler, GstVideo.VideoResamplerMethod method, GstVideo.VideoResamplerFlags flags, uint nPhases, uint nTaps, double shift, uint inSize, uint outSize, Gst.Internal.StructureHandle options);

    }
} 
namespace GstVideo.Internal

{
using System;
using System.Runtime.InteropServices;

    /// <summary>
    /// A zero pointer means invalid, as it does for NullHandle.
    /// </summary>
    public abstract class VideoResamplerHandle : SafeHandle
    {
        public sealed override bool IsInvalid
        {
            get
            {
                return this.handle == IntPtr.Zero;
            }
        }

        protected VideoResamplerHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
        {
        }

        /// <summary>
        /// Each accessor checks for a closed or zero handle, marshals the full struct out, and
        /// returns or replaces a single field.
        /// </summary>
        public int GetInSize()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoResamplerData>(this.handle);
            return data.InSize;
        }

        /// <summary>
        /// The write-back replaces the whole struct. With fDeleteOld false, memory referenced by
        /// the old bytes is left alone.
        /// </summary>
        public void SetInSize(int value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoResamplerData>(this.handle);
            data.InSize = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        public int GetOutSize()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoResamplerData>(this.handle);
            return data.OutSize;
        }

        public void SetOutSize(int value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoResamplerData>(this.handle);
            data.OutSize = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        /// <summary>
        /// MaxTaps and NPhases are uint, while InSize and OutSize are signed int. Any conversion
        /// between them is up to the caller.
        /// </summary>
        public uint GetMaxTaps()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoResamplerData>(this.handle);
            return data.MaxTaps;
        }

        public void SetMaxTaps(uint value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoResamplerData>(this.handle);
            data.MaxTaps = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        public uint GetNPhases()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoResamplerData>(this.handle);
            return data.NPhases;
        }

        public void SetNPhases(uint value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoResamplerData>(this.handle);
            data.NPhases = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        /// <summary>
        /// Offset, Phase, NTaps and Taps are raw addresses. These accessors do not read or free the
        /// memory behind them.
        /// </summary>
        public IntPtr GetOffset()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoResamplerData>(this.handle);
            return data.Offset;
        }

        /// <summary>
        /// Overwriting a pointer neither frees the old target nor copies the new one, so the caller
        /// keeps track of both.
        /// </summary>
        public void SetOffset(IntPtr value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoResamplerData>(this.handle);
            data.Offset = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        public IntPtr GetPhase()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoResamplerData>(this.handle);
            return data.Phase;
        }

        public void SetPhase(IntPtr value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoResamplerData>(this.handle);
            data.Phase = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        public IntPtr GetNTaps()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoResamplerData>(this.handle);
            return data.NTaps;
        }

        public void SetNTaps(IntPtr value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoResamplerData>(this.handle);
            data.NTaps = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        public IntPtr GetTaps()
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoResamplerData>(this.handle);
            return data.Taps;
        }

        public void SetTaps(IntPtr value)
        {
            if (IsClosed || IsInvalid)
            {
                throw new InvalidOperationException("Handle is closed or invalid");
            }
            var data = Marshal.PtrToStructure<VideoResamplerData>(this.handle);
            data.Taps = value;
            Marshal.StructureToPtr(data, this.handle, false);
        }

        /// <summary>
        /// Equality uses only the native address, and GetHashCode hashes that same address.
        /// </summary>
        public bool Equals(VideoResamplerHandle? other)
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

            return obj is VideoResamplerHandle other && Equals(other);
        }

        public override int GetHashCode()
        {
            return this.handle.GetHashCode();
        }
    }

    public class VideoResamplerUnownedHandle : VideoResamplerHandle
    {
        /// <summary>
        /// Created once on first use. It wraps IntPtr.Zero, so the accessors throw on it.
        /// </summary>
        private static VideoResamplerUnownedHandle? nullHandle;

        public static VideoResamplerUnownedHandle NullHandle
        {
            get
            {
                return nullHandle ?? (nullHandle = new VideoResamplerUnownedHandle());
            }
        }

        internal VideoResamplerUnownedHandle() : base(false)
        {
        }

        public VideoResamplerUnownedHandle(IntPtr ptr) : base(false)
        {
            SetHandle(ptr);
        }

        /// <summary>
        /// g_memdup2 copies only the struct bytes. The pointer fields in the copy hold the same
        /// addresses as in the source.
        /// </summary>
        public VideoResamplerOwnedHandle Copy()
        {
            var size = Marshal.SizeOf<VideoResamplerData>();
            return new VideoResamplerOwnedHandle(GLib.Functions.Memdup2(handle, (nuint) size));
        }

        /// <summary>
        /// Not called, since ownsHandle is false.
        /// </summary>
        protected override bool ReleaseHandle()
        {
            throw new Exception("UnownedHandle must not be freed");
        }
    }

    public class VideoResamplerOwnedHandle : VideoResamplerHandle
    {
        internal VideoResamplerOwnedHandle() : base(true)
        {
        }

        public VideoResamplerOwnedHandle(IntPtr ptr) : base(true)
        {
            SetHandle(ptr);
        }

        /// <summary>
        /// GLib Malloc matches the GLib Free in ReleaseHandle. Writing a default struct zeroes
        /// every field and pointer, which gives Init a blank struct to fill.
        /// </summary>
        public static VideoResamplerOwnedHandle Create()
        {
            var handle = GLib.Functions.Malloc((nuint) Marshal.SizeOf<VideoResamplerData>());
            Marshal.StructureToPtr(new VideoResamplerData(), handle, false);
            return new VideoResamplerOwnedHandle(handle);
        }

        /// <summary>
        /// The target needs room for the marshalled struct size. Use this only on an open, non-zero
        /// handle.
        /// </summary>
        public void CopyTo(IntPtr ptr)
        {
            var data = Marshal.PtrToStructure<VideoResamplerData>(handle);
            Marshal.StructureToPtr(data, ptr, false);
        }

        /// <summary>
        /// The duplicate is wrapped as unowned, so this handle does not free it.
        /// </summary>
        public VideoResamplerUnownedHandle UnownedCopy()
        {
            var size = Marshal.SizeOf<VideoResamplerData>();
            return new VideoResamplerUnownedHandle(GLib.Functions.Memdup2(handle, (nuint) size));
        }

        protected override bool ReleaseHandle()
        {
            GLib.Functions.Free(handle);
            return true;
        }
    }

    /// <summary>
    /// Base for handles over contiguous arrays of resampler structs. A zero pointer counts as
    /// invalid.
    /// </summary>
    public abstract class VideoResamplerArrayHandle : SafeHandle
    {
        public sealed override bool IsInvalid
        {
            get
            {
                return this.handle == IntPtr.Zero;
            }
        }

        protected VideoResamplerArrayHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
        {
        }
    }
}
