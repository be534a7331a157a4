/*
 * Binds the native DMA DRM video info, which pairs a video info with a DRM fourcc and a 64-bit
 * modifier. The static class declares the native calls, and the handle classes carry ownership.
 * Unowned handles never release, owned ones free through the boxed type, and the managed variant
 * allocates its memory with GLib's allocator. Field accessors copy the whole native struct into a
 * managed value, change one field and write the whole struct back. Array handles convert between a
 * contiguous native block of these structs and managed wrapper objects, copying each element.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	public class VideoInfoDmaDrm
	{
		[DllImport("GstVideo", EntryPoint = "gst_video_info_dma_drm_new")]
		[Version("1.24")]
		public static extern VideoInfoDmaDrmOwnedHandle New();

		[DllImport("GstVideo", EntryPoint = "gst_video_info_dma_drm_new_from_caps")]
		[Version("1.24")]
		public static extern VideoInfoDmaDrmOwnedHandle NewFromCaps(Gst.Internal.CapsHandle caps);

		[DllImport("GstVideo", EntryPoint = "gst_video_info_dma_drm_get_type")]
		public static extern System.UIntPtr GetGType();

		[DllImport("GstVideo", EntryPoint = "gst_video_info_dma_drm_from_caps")]
		[Version("1.24")]
		public static extern bool FromCaps(VideoInfoDmaDrmHandle drmInfo, Gst.Internal.CapsHandle caps);

		/// <summary>
		/// Fills drmInfo from an existing video info plus the given modifier; false means drmInfo
		/// was not filled and should not be read.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_info_dma_drm_from_video_info")]
		[Version("1.24")]
		public static extern bool FromVideoInfo(VideoInfoDmaDrmHandle drmInfo, VideoInfoHandle info, ulong modifier);

		[DllImport("GstVideo", EntryPoint = "gst_video_info_dma_drm_init")]
		[Version("1.24")]
		public static extern void Init(VideoInfoDmaDrmHandle drmInfo);

		[DllImport("GstVideo", EntryPoint = "gst_video_info_dma_drm_free")]
		[Version("1.24")]
		public static extern void Free(VideoInfoDmaDrmHandle drmInfo);

		[DllImport("GstVideo", EntryPoint = "gst_video_info_dma_drm_to_caps")]
		[Version("1.24")]
		public static extern Gst.Internal.CapsOwnedHandle ToCaps(VideoInfoDmaDrmHandle drmInfo);

		/// <summary>
		/// False means the conversion failed and info should not be read.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_info_dma_drm_to_video_info")]
		[Version("1.24")]
		public static extern bool ToVideoInfo(VideoInfoDmaDrmHandle drmInfo, VideoInfoHandle info);
	}

	/// <summary>
	/// Equality and hashing use only the native address. Two handles to separate copies with
	/// identical contents are unequal, while an owned and an unowned handle to the same address
	/// compare equal.
	/// </summary>
	public abstract class VideoInfoDmaDrmHandle : System.Runtime.InteropServices.SafeHandle, IEquatable<VideoInfoDmaDrmHandle>
	{
		public sealed override bool IsInvalid =>
			handle == IntPtr.Zero;

		protected VideoInfoDmaDrmHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) {}

		/// <summary>
		/// Goes through the boxed copy of the registered type, so the new handle points at newly
		/// copied memory rather than at this handle's address.
		/// </summary>
		public VideoInfoDmaDrmOwnedHandle OwnedCopy() =>
			new VideoInfoDmaDrmOwnedHandle(GObject.Internal.Functions.BoxedCopy(VideoInfoDmaDrm.GetGType(), handle));

		public VideoInfoDmaDrmUnownedHandle UnownedCopy() =>
			new VideoInfoDmaDrmUnownedHandle(GObject.Internal.Functions.BoxedCopy(VideoInfoDmaDrm.GetGType(), handle));

		/// <summary>
		/// Throws once the handle is disposed or its address is zero, because PtrToStructure would
		/// otherwise read freed or null memory; every accessor below does the same check.
		/// </summary>
		public VideoInfoData GetVinfo()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoDmaDrmData>(handle);
			return obj.Vinfo;
		}

		/// <summary>
		/// Reads the full struct, replaces one field and writes every field back. fDeleteOld is
		/// false, so nothing the old contents pointed to is freed. The other setters follow the
		/// same read-modify-write steps.
		/// </summary>
		public void SetVinfo(VideoInfoData value)
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoDmaDrmData>(handle);
			obj.Vinfo = value;
			Marshal.StructureToPtr(obj, handle, false);
		}

		/// <summary>
		/// The fourcc is the four format characters packed into one 32-bit value.
		/// </summary>
		public uint GetDrmFourcc()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoDmaDrmData>(handle);
			return obj.DrmFourcc;
		}

		public void SetDrmFourcc(uint value)
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoDmaDrmData>(handle);
			obj.DrmFourcc = value;
			Marshal.StructureToPtr(obj, handle, false);
		}

		/// <summary>
		/// The modifier is the full 64-bit DRM value, returned unchanged.
		/// </summary>
		public ulong GetDrmModifier()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoDmaDrmData>(handle);
			return obj.DrmModifier;
		}

		public void SetDrmModifier(ulong value)
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoDmaDrmData>(handle);
			obj.DrmModifier = value;
			Marshal.StructureToPtr(obj, handle, false);
		}

		public bool Equals(VideoInfoDmaDrmHandle? other)
		{
			if (other is null)
				return false;
			if (ReferenceEquals(this, other))
				return true;
			return handle.Equals(other.handle);
		}

		public override bool Equals(object? obj)
		{
			if (ReferenceEquals(this, obj))
				return true;
			// Null and objects of other types make the pattern fail and return false; handles of
			// this type defer to the typed Equals.
			return (obj as VideoInfoDmaDrmHandle) is VideoInfoDmaDrmHandle h && Equals(h);
		}

		public override int GetHashCode() =>
			handle.GetHashCode();
	}

	public class VideoInfoDmaDrmUnownedHandle : VideoInfoDmaDrmHandle
	{
		/// <summary>
		/// A single lazily created instance with a zero address, for places that need an unowned
		/// handle when no structure exists; its IsInvalid is true.
		/// </summary>
		private static VideoInfoDmaDrmUnownedHandle? nullHandle;

		public static VideoInfoDmaDrmUnownedHandle NullHandle
		{
			get => nullHandle = nullHandle ?? new VideoInfoDmaDrmUnownedHandle();
		}

		internal VideoInfoDmaDrmUnownedHandle() : base(false){}

		public VideoInfoDmaDrmUnownedHandle(IntPtr ptr) : base(false) =>
			SetHandle(ptr);

		protected override bool ReleaseHandle() =>
			throw new Exception("UnownedHandle must not be freed");
	}

	public class VideoInfoDmaDrmOwnedHandle : VideoInfoDmaDrmHandle
	{
		internal VideoInfoDmaDrmOwnedHandle() : base(true){}

		public VideoInfoDmaDrmOwnedHandle(IntPtr ptr) : base(true) =>
			SetHandle(ptr);

		/// <summary>
		/// Copies the struct behind ptr with the boxed copy, so the returned handle owns memory of
		/// its own and the caller's pointer stays with its original owner.
		/// </summary>
		public static VideoInfoDmaDrmOwnedHandle FromUnowned(nint ptr) =>
			new VideoInfoDmaDrmOwnedHandle(GObject.Internal.Functions.BoxedCopy(Internal.VideoInfoDmaDrm.GetGType(), ptr));

		protected override bool ReleaseHandle()
		{
			GObject.Internal.Functions.BoxedFree(Internal.VideoInfoDmaDrm.GetGType(), handle);
			return true;
		}
	}

	public class VideoInfoDmaDrmManagedHandle : VideoInfoDmaDrmOwnedHandle
	{
		private VideoInfoDmaDrmManagedHandle(IntPtr handle) : base(handle) {}

		/// <summary>
		/// Allocates as many bytes as the marshaled struct takes with GLib's malloc and writes a
		/// default struct into them, so every field starts at its default before native init or the
		/// setters fill it.
		/// </summary>
		public static VideoInfoDmaDrmManagedHandle Create()
		{
			var ptr = GLib.Functions.Malloc((nuint)Marshal.SizeOf<VideoInfoDmaDrmData>());
			Marshal.StructureToPtr(default(VideoInfoDmaDrmData), ptr, false);
			return new VideoInfoDmaDrmManagedHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			GObject.Internal.Functions.BoxedFree(Internal.VideoInfoDmaDrm.GetGType(), handle);
			return true;
		}
	}

	/// <summary>
	/// Array handles treat a zero address as invalid, just like the single-struct handles.
	/// </summary>
	public abstract class VideoInfoDmaDrmArrayHandle : System.Runtime.InteropServices.SafeHandle
	{
		public sealed override bool IsInvalid =>
			handle == IntPtr.Zero;

		protected VideoInfoDmaDrmArrayHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) {}
	}

	public class VideoInfoDmaDrmArrayUnownedHandle : VideoInfoDmaDrmArrayHandle
	{
		/// <summary>
		/// A shared lazily created array handle with a zero address; ToNullableArray returns null
		/// for it.
		/// </summary>
		private static VideoInfoDmaDrmArrayUnownedHandle? nullHandle;
		private int length = 0;

		public static VideoInfoDmaDrmArrayUnownedHandle NullHandle
		{
			get => nullHandle = nullHandle ?? new VideoInfoDmaDrmArrayUnownedHandle();
		}

		internal VideoInfoDmaDrmArrayUnownedHandle() : base(false){}

		public VideoInfoDmaDrmArrayUnownedHandle(IntPtr ptr, int length) : base(false)
		{
			this.length = length;
			SetHandle(ptr);
		}

		public GstVideo.VideoInfoDmaDrm[] ToArray(int length) =>
			ToNullableArray(length) ?? throw new InvalidOperationException("Handle is invalid");

		/// <summary>
		/// Returns null for a zero address instead of throwing; ToArray turns that into an
		/// InvalidOperationException. Each element goes through OwnedCopy, so the returned wrappers
		/// outlive the native block, which this handle never frees. With a nonzero address and a
		/// length of 0 the result is an empty array.
		/// </summary>
		public GstVideo.VideoInfoDmaDrm[]? ToNullableArray(int length)
		{
			if (IsInvalid)
				return null;
			var arr = new GstVideo.VideoInfoDmaDrm[length];
			IntPtr ptr = handle;
			for (int i = 0; i < length; i++)
			{
				var handle = new VideoInfoDmaDrmUnownedHandle(ptr).OwnedCopy();
				arr[i] = new GstVideo.VideoInfoDmaDrm(handle);
				// Moves to the next element by the marshaled struct size; with a 120-byte struct,
				// the fourth element begins 360 bytes in.
				ptr += System.Runtime.InteropServices.Marshal.SizeOf<VideoInfoDmaDrmData>();
			}
			return arr;
		}

		protected override bool ReleaseHandle() =>
			throw new Exception("UnownedHandle must not be freed");
	}

	public class VideoInfoDmaDrmArrayOwnedHandle : VideoInfoDmaDrmArrayHandle
	{
		private VideoInfoDmaDrmArrayOwnedHandle(IntPtr ptr) : base(true) =>
			SetHandle(ptr);

		/// <summary>
		/// Allocates eltSize * data.Length bytes with AllocHGlobal and writes the elements back to
		/// back; the block is freed with FreeHGlobal when this handle is released.
		/// </summary>
		public static VideoInfoDmaDrmArrayOwnedHandle Create(GstVideo.VideoInfoDmaDrm[] data)
		{
			int eltSize = System.Runtime.InteropServices.Marshal.SizeOf<VideoInfoDmaDrmData>();
			IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(eltSize * data.Length);
			IntPtr tmp = ptr;
			for (int i = 0; i < data.Length; i++)
			{
				System.Runtime.InteropServices.Marshal.StructureToPtr(data[i], tmp, false);
				tmp += eltSize;
			}
			return new VideoInfoDmaDrmArrayOwnedHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			System.Runtime.InteropServices.Marshal.FreeHGlobal(handle);
			return true;
		}
	}
}
