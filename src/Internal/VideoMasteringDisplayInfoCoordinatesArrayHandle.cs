/*
 * Converts between a native array of coordinate pairs and managed coordinate objects. Reading
 * walks an unowned block and duplicates each element into its own GLib memory, so the results do
 * not depend on the array's memory. Writing copies each managed element's native struct into one
 * AllocHGlobal block, which the owned handle later frees with FreeHGlobal.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoMasteringDisplayInfoCoordinatesArrayHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoMasteringDisplayInfoCoordinatesArrayHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}
	}
	
	public class VideoMasteringDisplayInfoCoordinatesArrayUnownedHandle : VideoMasteringDisplayInfoCoordinatesArrayHandle
	{
		private static VideoMasteringDisplayInfoCoordinatesArrayUnownedHandle nullHandle;
		
		public static VideoMasteringDisplayInfoCoordinatesArrayUnownedHandle NullHandle {
			get => nullHandle ?? (nullHandle = new VideoMasteringDisplayInfoCoordinatesArrayUnownedHandle ());
		}
		
		int length;
		internal VideoMasteringDisplayInfoCoordinatesArrayUnownedHandle() : base(false) {}
		
		public VideoMasteringDisplayInfoCoordinatesArrayUnownedHandle(IntPtr ptr, int length) : base(false)
		{
			this.length = length;
			SetHandle (ptr);
		}
		
		public GstVideo.VideoMasteringDisplayInfoCoordinates[] ToArray(int length)
		{
			return ToNullableArray(length) ?? throw new InvalidOperationException("Handle is invalid");
		}
		
		/// <summary>
		/// Returns null for a zero pointer. Otherwise element i is read at handle + i × size, so
		/// length must not exceed the number of elements the block holds.
		/// </summary>
		public GstVideo.VideoMasteringDisplayInfoCoordinates[] ToNullableArray(int length)
		{
			if(IsInvalid) return null;
			var ret = new GstVideo.VideoMasteringDisplayInfoCoordinates[length];
			var base_ptr = handle;
			var sizeOf_struct = Marshal.SizeOf<VideoMasteringDisplayInfoCoordinatesData>();
			for (int i = 0; i < length; i++)
			{
				// Copy gives each element its own GLib allocation, so no result points into this
				// array.
				var element = new VideoMasteringDisplayInfoCoordinatesUnownedHandle(base_ptr).Copy();
				ret[i] = new GstVideo.VideoMasteringDisplayInfoCoordinates (element);
				base_ptr += sizeOf_struct;
			}
			return ret;
		}
		
		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}
	
	public class VideoMasteringDisplayInfoCoordinatesArrayOwnedHandle : VideoMasteringDisplayInfoCoordinatesArrayHandle
	{
		
		private VideoMasteringDisplayInfoCoordinatesArrayOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle (ptr);
		}
		
		/// <summary>
		/// Null data throws on data.Length. Each element's pointer is taken with DangerousGetHandle
		/// without a reference count, so the elements must stay open until Create returns.
		/// </summary>
		public static VideoMasteringDisplayInfoCoordinatesArrayOwnedHandle Create(GstVideo.VideoMasteringDisplayInfoCoordinates[] data)
		{
			var sizeOf_struct = Marshal.SizeOf<VideoMasteringDisplayInfoCoordinatesData>();
			var base_ptr = Marshal.AllocHGlobal(sizeOf_struct * data.Length);
			var ptr = base_ptr;
			for (int i = 0; i < data.Length; i++)
			{
				Marshal.StructureToPtr(Marshal.PtrToStructure<VideoMasteringDisplayInfoCoordinatesData>(data[i].Handle.DangerousGetHandle()), ptr, false);
				ptr += sizeOf_struct;
			}
			return new VideoMasteringDisplayInfoCoordinatesArrayOwnedHandle(base_ptr);
		}
		
		protected override bool ReleaseHandle()
		{
			Marshal.FreeHGlobal(handle);
			return true;
		}
	}
}
