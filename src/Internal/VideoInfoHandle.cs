/*
 * Wraps the native video info structure in SafeHandle types and exposes each field as a get/set
 * pair. Every accessor first checks that the handle is open and nonzero, then marshals the whole
 * struct into a managed VideoInfoData. It either returns one field, or changes it and writes the
 * whole struct back. Unowned handles view memory owned elsewhere and are never released. Owned
 * handles free it with the boxed free of the registered type, and the managed variant allocates it
 * with GLib's allocator. Copies made through the boxed copy give a handle to separate memory.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	public abstract class VideoInfoHandle : System.Runtime.InteropServices.SafeHandle, IEquatable<VideoInfoHandle>
	{
		public sealed override bool IsInvalid =>
			handle == IntPtr.Zero;

		protected VideoInfoHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) {}

		/// <summary>
		/// The new handle owns a separate boxed copy, so disposing it frees only that copy and
		/// leaves this handle's memory in place.
		/// </summary>
		public VideoInfoOwnedHandle OwnedCopy() =>
			new VideoInfoOwnedHandle(GObject.Internal.Functions.BoxedCopy(VideoInfo.GetGType(), handle));

		public VideoInfoUnownedHandle UnownedCopy() =>
			new VideoInfoUnownedHandle(GObject.Internal.Functions.BoxedCopy(VideoInfo.GetGType(), handle));

		/// <summary>
		/// Finfo is a raw native pointer. Reading what it points to needs separate marshaling, and
		/// SetFinfo stores whatever address it is given without checking it.
		/// </summary>
		public nint GetFinfo()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			return obj.Finfo;
		}

		public void SetFinfo(nint value)
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			obj.Finfo = value;
			Marshal.StructureToPtr(obj, handle, false);
		}

		public VideoInterlaceMode GetInterlaceMode()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			return obj.InterlaceMode;
		}

		/// <summary>
		/// Writes only the interlace mode field; nothing else in the struct is recomputed to match.
		/// </summary>
		public void SetInterlaceMode(VideoInterlaceMode value)
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			obj.InterlaceMode = value;
			Marshal.StructureToPtr(obj, handle, false);
		}

		/// <summary>
		/// The flags are returned as the enum value stored in the struct.
		/// </summary>
		public VideoFlags GetFlags()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			return obj.Flags;
		}

		public void SetFlags(VideoFlags value)
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			obj.Flags = value;
			Marshal.StructureToPtr(obj, handle, false);
		}

		/// <summary>
		/// Width and height are signed ints, as the struct stores them. SetWidth and SetHeight
		/// write only their own field and leave Size, Offset and Stride as they were. SetFormat in
		/// the native bindings is what recomputes the layout.
		/// </summary>
		public int GetWidth()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			return obj.Width;
		}

		public void SetWidth(int value)
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			obj.Width = value;
			Marshal.StructureToPtr(obj, handle, false);
		}

		public int GetHeight()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			return obj.Height;
		}

		public void SetHeight(int value)
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			obj.Height = value;
			Marshal.StructureToPtr(obj, handle, false);
		}

		/// <summary>
		/// Size is the total frame size in bytes, stored as a native pointer-sized unsigned value.
		/// </summary>
		public UIntPtr GetSize()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			return obj.Size;
		}

		public void SetSize(UIntPtr value)
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			obj.Size = value;
			Marshal.StructureToPtr(obj, handle, false);
		}

		/// <summary>
		/// Views is read and written as a plain int field, with no range check here.
		/// </summary>
		public int GetViews()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			return obj.Views;
		}

		public void SetViews(int value)
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			obj.Views = value;
			Marshal.StructureToPtr(obj, handle, false);
		}

		/// <summary>
		/// The chroma site is written back as the enum value given, with no check against the
		/// format.
		/// </summary>
		public VideoChromaSite GetChromaSite()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			return obj.ChromaSite;
		}

		public void SetChromaSite(VideoChromaSite value)
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			obj.ChromaSite = value;
			Marshal.StructureToPtr(obj, handle, false);
		}

		/// <summary>
		/// The colorimetry comes back as a nested struct value, so changing the returned copy does
		/// nothing until SetColorimetry writes it back.
		/// </summary>
		public VideoColorimetryData GetColorimetry()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			return obj.Colorimetry;
		}

		public void SetColorimetry(VideoColorimetryData value)
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			obj.Colorimetry = value;
			Marshal.StructureToPtr(obj, handle, false);
		}

		/// <summary>
		/// Pixel aspect ratio as a numerator and denominator pair; ParN 1 with ParD 1 means square
		/// pixels.
		/// </summary>
		public int GetParN()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			return obj.ParN;
		}

		public void SetParN(int value)
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			obj.ParN = value;
			Marshal.StructureToPtr(obj, handle, false);
		}

		public int GetParD()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			return obj.ParD;
		}

		public void SetParD(int value)
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			obj.ParD = value;
			Marshal.StructureToPtr(obj, handle, false);
		}

		/// <summary>
		/// Frame rate as a fraction; FpsN 30000 with FpsD 1001 gives about 29.97 frames per second.
		/// </summary>
		public int GetFpsN()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			return obj.FpsN;
		}

		public void SetFpsN(int value)
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			obj.FpsN = value;
			Marshal.StructureToPtr(obj, handle, false);
		}

		public int GetFpsD()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			return obj.FpsD;
		}

		public void SetFpsD(int value)
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			obj.FpsD = value;
			Marshal.StructureToPtr(obj, handle, false);
		}

		/// <summary>
		/// Offset holds each plane's byte offset from the start of the frame. The array comes from
		/// this read's marshaled copy, so editing it changes nothing natively until SetOffset
		/// writes it back.
		/// </summary>
		public UIntPtr[] GetOffset()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			return obj.Offset;
		}

		public void SetOffset(UIntPtr[] value)
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			obj.Offset = value;
			Marshal.StructureToPtr(obj, handle, false);
		}

		public int[] GetStride()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			return obj.Stride;
		}

		/// <summary>
		/// Stride holds the bytes per row for each plane; like SetOffset, it rewrites the whole
		/// struct with the array given.
		/// </summary>
		public void SetStride(int[] value)
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			var obj = Marshal.PtrToStructure<VideoInfoData>(handle);
			obj.Stride = value;
			Marshal.StructureToPtr(obj, handle, false);
		}

		/// <summary>
		/// Compares native addresses only, so handles to different copies with equal contents are
		/// unequal.
		/// </summary>
		public bool Equals(VideoInfoHandle? other)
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
			return (obj as VideoInfoHandle) is VideoInfoHandle h && Equals(h);
		}

		public override int GetHashCode() =>
			handle.GetHashCode();
	}

	public class VideoInfoUnownedHandle : VideoInfoHandle
	{
		private static VideoInfoUnownedHandle? nullHandle;

		/// <summary>
		/// A single lazily created instance with a zero address, for places that need an unowned
		/// handle when no structure exists.
		/// </summary>
		public static VideoInfoUnownedHandle NullHandle
		{
			get => nullHandle = nullHandle ?? new VideoInfoUnownedHandle();
		}

		internal VideoInfoUnownedHandle() : base(false){}

		public VideoInfoUnownedHandle(IntPtr ptr) : base(false) =>
			SetHandle(ptr);

		/// <summary>
		/// ownsHandle is false, so SafeHandle never calls this; the throw only shows up if that is
		/// broken.
		/// </summary>
		protected override bool ReleaseHandle() =>
			throw new Exception("UnownedHandle must not be freed");
	}

	public class VideoInfoOwnedHandle : VideoInfoHandle
	{
		internal VideoInfoOwnedHandle() : base(true){}

		public VideoInfoOwnedHandle(IntPtr ptr) : base(true) =>
			SetHandle(ptr);

		/// <summary>
		/// Takes a boxed copy of the memory at ptr, so the returned handle frees only its copy and
		/// the original stays with its owner.
		/// </summary>
		public static VideoInfoOwnedHandle FromUnowned(nint ptr) =>
			new VideoInfoOwnedHandle(GObject.Internal.Functions.BoxedCopy(Internal.VideoInfo.GetGType(), ptr));

		protected override bool ReleaseHandle()
		{
			GObject.Internal.Functions.BoxedFree(Internal.VideoInfo.GetGType(), handle);
			return true;
		}
	}

	public class VideoInfoManagedHandle : VideoInfoOwnedHandle
	{
		private VideoInfoManagedHandle(IntPtr handle) : base(handle) {}

		/// <summary>
		/// Allocates the marshaled struct size with GLib's malloc and writes a default struct
		/// there, so every field starts at its default value.
		/// </summary>
		public static VideoInfoManagedHandle Create()
		{
			var ptr = GLib.Functions.Malloc((nuint)Marshal.SizeOf<VideoInfoData>());
			Marshal.StructureToPtr(default(VideoInfoData), ptr, false);
			return new VideoInfoManagedHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			GObject.Internal.Functions.BoxedFree(Internal.VideoInfo.GetGType(), handle);
			return true;
		}
	}

	/// <summary>
	/// The base for array handles, which treat a zero address as invalid.
	/// </summary>
	public abstract class VideoInfoArrayHandle : System.Runtime.InteropServices.SafeHandle
	{
		public sealed override bool IsInvalid =>
			handle == IntPtr.Zero;

		protected VideoInfoArrayHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) {}
	}
}
