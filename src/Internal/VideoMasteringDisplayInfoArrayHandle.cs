/*
 * Converts between a native array of mastering-display records and managed record objects. Reading
 * walks an unowned block and gives each element its own GLib copy through Copy. Writing packs each
 * managed record's native struct into one AllocHGlobal block, which the owned handle frees with
 * FreeHGlobal.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public abstract class VideoMasteringDisplayInfoArrayHandle : SafeHandle
	{
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		protected VideoMasteringDisplayInfoArrayHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {}
	}
	
	public class VideoMasteringDisplayInfoArrayUnownedHandle : VideoMasteringDisplayInfoArrayHandle
	{
		private static VideoMasteringDisplayInfoArrayUnownedHandle nullHandle;
		
		public static VideoMasteringDisplayInfoArrayUnownedHandle NullHandle {
			get => nullHandle ?? (nullHandle = new VideoMasteringDisplayInfoArrayUnownedHandle ());
		}
		
		int length;
		internal VideoMasteringDisplayInfoArrayUnownedHandle() : base(false) {}
		
		public VideoMasteringDisplayInfoArrayUnownedHandle(IntPtr ptr, int length) : base(false)
		{
			this.length = length;
			SetHandle (ptr);
		}
		
		public GstVideo.VideoMasteringDisplayInfo[] ToArray(int length)
		{
			return ToNullableArray(length) ?? throw new InvalidOperationException("Handle is invalid");
		}
		
		/// <summary>
		/// Returns null for a zero pointer. Otherwise element i is at handle + i × size; for
		/// example, length 2 reads offsets 0 and size, and length is not checked against the block.
		/// </summary>
		public GstVideo.VideoMasteringDisplayInfo[] ToNullableArray(int length)
		{
			if(IsInvalid) return null;
			var ret = new GstVideo.VideoMasteringDisplayInfo[length];
			var base_ptr = handle;
			var sizeOf_struct = Marshal.SizeOf<VideoMasteringDisplayInfoData>();
			for (int i = 0; i < length; i++)
			{
				var element = new VideoMasteringDisplayInfoUnownedHandle(base_ptr).Copy();
				ret[i] = new GstVideo.VideoMasteringDisplayInfo (element);
				base_ptr += sizeOf_struct;
			}
			return ret;
		}
		
		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}
	
	public class VideoMasteringDisplayInfoArrayOwnedHandle : VideoMasteringDisplayInfoArrayHandle
	{
		
		private VideoMasteringDisplayInfoArrayOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle (ptr);
		}
		
		/// <summary>
		/// Allocates count × size bytes. Each element's pointer comes from DangerousGetHandle
		/// without a reference count, so the source records must stay open until Create returns.
		/// </summary>
		public static VideoMasteringDisplayInfoArrayOwnedHandle Create(GstVideo.VideoMasteringDisplayInfo[] data)
		{
			var sizeOf_struct = Marshal.SizeOf<VideoMasteringDisplayInfoData>();
			var base_ptr = Marshal.AllocHGlobal(sizeOf_struct * data.Length);
			var ptr = base_ptr;
			for (int i = 0; i < data.Length; i++)
			{
				Marshal.StructureToPtr(Marshal.PtrToStructure<VideoMasteringDisplayInfoData>(data[i].Handle.DangerousGetHandle()), ptr, false);
				ptr += sizeOf_struct;
			}
			return new VideoMasteringDisplayInfoArrayOwnedHandle(base_ptr);
		}
		
		/// <summary>
		/// FreeHGlobal matches the AllocHGlobal in Create, which is the only way to build an owned
		/// array because the constructor is private.
		/// </summary>
		protected override bool ReleaseHandle()
		{
			Marshal.FreeHGlobal(handle);
			return true;
		}
	}
}
