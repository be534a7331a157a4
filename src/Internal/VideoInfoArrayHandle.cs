/*
 * Turns a native block of consecutive video format descriptions into managed objects, and builds
 * such a block from a managed array. The unowned handle only reads memory owned elsewhere and
 * never frees it. The owned handle allocates one block with AllocHGlobal in Create and frees it
 * with FreeHGlobal, so that allocator pair must stay matched.
 */
using System;
using System.Runtime.InteropServices;
namespace GstVideo.Internal
{
	public class VideoInfoArrayUnownedHandle : VideoInfoArrayHandle
	{
		private static VideoInfoArrayUnownedHandle nullHandle;
		
		public static VideoInfoArrayUnownedHandle NullHandle {
			get => nullHandle ?? (nullHandle = new VideoInfoArrayUnownedHandle ());
		}
		
		int length;
		internal VideoInfoArrayUnownedHandle() : base(false) {}
		
		public VideoInfoArrayUnownedHandle(IntPtr ptr, int length) : base(false)
		{
			this.length = length;
			SetHandle (ptr);
		}
		
		public GstVideo.VideoInfo[] ToArray(int length)
		{
			return ToNullableArray(length) ?? throw new InvalidOperationException("Handle is invalid");
		}
		
		/// <summary>
		/// Element i is read at handle + i × size, where size is the marshalled size of
		/// VideoInfoData. A length of 3 therefore reads offsets 0, size and 2 × size, and length is
		/// not checked against the block.
		/// </summary>
		public GstVideo.VideoInfo[] ToNullableArray(int length)
		{
			if(IsInvalid) return null;
			var ret = new GstVideo.VideoInfo[length];
			var base_ptr = handle;
			var sizeOf_struct = Marshal.SizeOf<VideoInfoData>();
			for (int i = 0; i < length; i++)
			{
				var element = new VideoInfoUnownedHandle(base_ptr).OwnedCopy();
				ret[i] = new GstVideo.VideoInfo (element);
				base_ptr += sizeOf_struct;
			}
			return ret;
		}
		
		/// <summary>
		/// SafeHandle does not call this, because the base is constructed with ownsHandle false; it
		/// throws if reached.
		/// </summary>
		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}
	
	public class VideoInfoArrayOwnedHandle : VideoInfoArrayHandle
	{
		
		private VideoInfoArrayOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle (ptr);
		}
		
		public static VideoInfoArrayOwnedHandle Create(GstVideo.VideoInfo[] data)
		{
			var sizeOf_struct = Marshal.SizeOf<VideoInfoData>();
			var base_ptr = Marshal.AllocHGlobal(sizeOf_struct * data.Length);
			var ptr = base_ptr;
			for (int i = 0; i < data.Length; i++)
			{
				Marshal.StructureToPtr(data[i], ptr, false);
				ptr += sizeOf_struct;
			}
			return new VideoInfoArrayOwnedHandle(base_ptr);
		}
		
		protected override bool ReleaseHandle()
		{
			Marshal.FreeHGlobal(handle);
			return true;
		}
	}
}
