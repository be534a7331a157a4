/*
 * Small stand-in for the binding's Gst dependency, written for this project: the native handles
 * of the Gst types that src/ passes to and receives from native calls. Owned handles hold one
 * reference (or the allocation) and give it up when released; unowned handles only borrow.
 */
using System;
using System.Runtime.InteropServices;

namespace Gst.Internal
{
	internal static class GstNative
	{
		private const string Lib = "libgstreamer-1.0.so.0";
		[DllImport(Lib)] internal static extern void gst_init(IntPtr argc, IntPtr argv);
		[DllImport(Lib)] internal static extern IntPtr gst_mini_object_ref(IntPtr obj);
		[DllImport(Lib)] internal static extern void gst_mini_object_unref(IntPtr obj);
		[DllImport(Lib)] internal static extern IntPtr gst_structure_copy(IntPtr structure);
		[DllImport(Lib)] internal static extern void gst_structure_free(IntPtr structure);
		[DllImport(Lib)] internal static extern nuint gst_element_get_type();
		[DllImport(Lib)] internal static extern nuint gst_task_pool_get_type();
		[DllImport(Lib)] internal static extern nuint gst_buffer_pool_get_type();
	}

	/// <summary>A GstMiniObject pointer: copies add a reference, owned handles drop theirs.</summary>
	public abstract class MiniObjectHandle : SafeHandle
	{
		protected MiniObjectHandle(IntPtr ptr, bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { SetHandle(ptr); }
		public override bool IsInvalid => handle == IntPtr.Zero;
		protected IntPtr Ref() => handle == IntPtr.Zero ? IntPtr.Zero : GstNative.gst_mini_object_ref(handle);
		protected override bool ReleaseHandle()
		{
			GstNative.gst_mini_object_unref(handle);
			return true;
		}
	}

	public abstract class BufferHandle : MiniObjectHandle
	{
		protected BufferHandle(IntPtr ptr, bool ownsHandle) : base(ptr, ownsHandle) { }
		public BufferOwnedHandle OwnedCopy() => new(Ref());
		public BufferUnownedHandle UnownedCopy() => new(Ref());
	}
	public class BufferOwnedHandle : BufferHandle
	{
		public BufferOwnedHandle() : base(IntPtr.Zero, true) { }
		public BufferOwnedHandle(IntPtr ptr) : base(ptr, true) { }
	}
	public class BufferUnownedHandle : BufferHandle
	{
		public static readonly BufferUnownedHandle NullHandle = new();
		public BufferUnownedHandle() : base(IntPtr.Zero, false) { }
		public BufferUnownedHandle(IntPtr ptr) : base(ptr, false) { }
	}

	public abstract class CapsHandle : MiniObjectHandle
	{
		protected CapsHandle(IntPtr ptr, bool ownsHandle) : base(ptr, ownsHandle) { }
		public CapsOwnedHandle OwnedCopy() => new(Ref());
		public CapsUnownedHandle UnownedCopy() => new(Ref());
	}
	public class CapsOwnedHandle : CapsHandle
	{
		public CapsOwnedHandle() : base(IntPtr.Zero, true) { }
		public CapsOwnedHandle(IntPtr ptr) : base(ptr, true) { }
	}
	public class CapsUnownedHandle : CapsHandle
	{
		public static readonly CapsUnownedHandle NullHandle = new();
		public CapsUnownedHandle() : base(IntPtr.Zero, false) { }
		public CapsUnownedHandle(IntPtr ptr) : base(ptr, false) { }
	}

	public abstract class EventHandle : MiniObjectHandle
	{
		protected EventHandle(IntPtr ptr, bool ownsHandle) : base(ptr, ownsHandle) { }
		public EventOwnedHandle OwnedCopy() => new(Ref());
		public EventUnownedHandle UnownedCopy() => new(Ref());
	}
	public class EventOwnedHandle : EventHandle
	{
		public EventOwnedHandle() : base(IntPtr.Zero, true) { }
		public EventOwnedHandle(IntPtr ptr) : base(ptr, true) { }
	}
	public class EventUnownedHandle : EventHandle
	{
		public static readonly EventUnownedHandle NullHandle = new();
		public EventUnownedHandle() : base(IntPtr.Zero, false) { }
		public EventUnownedHandle(IntPtr ptr) : base(ptr, false) { }
	}

	public abstract class MessageHandle : MiniObjectHandle
	{
		protected MessageHandle(IntPtr ptr, bool ownsHandle) : base(ptr, ownsHandle) { }
		public MessageOwnedHandle OwnedCopy() => new(Ref());
		public MessageUnownedHandle UnownedCopy() => new(Ref());
	}
	public class MessageOwnedHandle : MessageHandle
	{
		public MessageOwnedHandle() : base(IntPtr.Zero, true) { }
		public MessageOwnedHandle(IntPtr ptr) : base(ptr, true) { }
	}
	public class MessageUnownedHandle : MessageHandle
	{
		public static readonly MessageUnownedHandle NullHandle = new();
		public MessageUnownedHandle() : base(IntPtr.Zero, false) { }
		public MessageUnownedHandle(IntPtr ptr) : base(ptr, false) { }
	}

	public abstract class QueryHandle : MiniObjectHandle
	{
		protected QueryHandle(IntPtr ptr, bool ownsHandle) : base(ptr, ownsHandle) { }
		public QueryOwnedHandle OwnedCopy() => new(Ref());
		public QueryUnownedHandle UnownedCopy() => new(Ref());
	}
	public class QueryOwnedHandle : QueryHandle
	{
		public QueryOwnedHandle() : base(IntPtr.Zero, true) { }
		public QueryOwnedHandle(IntPtr ptr) : base(ptr, true) { }
	}
	public class QueryUnownedHandle : QueryHandle
	{
		public static readonly QueryUnownedHandle NullHandle = new();
		public QueryUnownedHandle() : base(IntPtr.Zero, false) { }
		public QueryUnownedHandle(IntPtr ptr) : base(ptr, false) { }
	}

	public abstract class SampleHandle : MiniObjectHandle
	{
		protected SampleHandle(IntPtr ptr, bool ownsHandle) : base(ptr, ownsHandle) { }
		public SampleOwnedHandle OwnedCopy() => new(Ref());
		public SampleUnownedHandle UnownedCopy() => new(Ref());
	}
	public class SampleOwnedHandle : SampleHandle
	{
		public SampleOwnedHandle() : base(IntPtr.Zero, true) { }
		public SampleOwnedHandle(IntPtr ptr) : base(ptr, true) { }
	}
	public class SampleUnownedHandle : SampleHandle
	{
		public static readonly SampleUnownedHandle NullHandle = new();
		public SampleUnownedHandle() : base(IntPtr.Zero, false) { }
		public SampleUnownedHandle(IntPtr ptr) : base(ptr, false) { }
	}

	public abstract class TagListHandle : MiniObjectHandle
	{
		protected TagListHandle(IntPtr ptr, bool ownsHandle) : base(ptr, ownsHandle) { }
	}
	public class TagListOwnedHandle : TagListHandle
	{
		public TagListOwnedHandle() : base(IntPtr.Zero, true) { }
		public TagListOwnedHandle(IntPtr ptr) : base(ptr, true) { }
	}
	public class TagListUnownedHandle : TagListHandle
	{
		public static readonly TagListUnownedHandle NullHandle = new();
		public TagListUnownedHandle() : base(IntPtr.Zero, false) { }
		public TagListUnownedHandle(IntPtr ptr) : base(ptr, false) { }
	}

	/// <summary>A GstStructure: copies are deep, owned handles free theirs.</summary>
	public abstract class StructureHandle : SafeHandle
	{
		protected StructureHandle(IntPtr ptr, bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { SetHandle(ptr); }
		public override bool IsInvalid => handle == IntPtr.Zero;
		private IntPtr Copy() => handle == IntPtr.Zero ? IntPtr.Zero : GstNative.gst_structure_copy(handle);
		public StructureOwnedHandle OwnedCopy() => new(Copy());
		/// <summary>A copy for a native call that takes the structure over.</summary>
		public StructureUnownedHandle UnownedCopy() => new(Copy());
		protected override bool ReleaseHandle()
		{
			GstNative.gst_structure_free(handle);
			return true;
		}
	}
	public class StructureOwnedHandle : StructureHandle
	{
		public StructureOwnedHandle() : base(IntPtr.Zero, true) { }
		public StructureOwnedHandle(IntPtr ptr) : base(ptr, true) { }
	}
	public class StructureUnownedHandle : StructureHandle
	{
		public static readonly StructureUnownedHandle NullHandle = new();
		public StructureUnownedHandle() : base(IntPtr.Zero, false) { }
		public StructureUnownedHandle(IntPtr ptr) : base(ptr, false) { }
	}

	/// <summary>A registered GstMetaInfo; it lives as long as the process, so nothing is freed.</summary>
	public abstract class MetaInfoHandle : SafeHandle
	{
		protected MetaInfoHandle(IntPtr ptr) : base(IntPtr.Zero, false) { SetHandle(ptr); }
		public override bool IsInvalid => handle == IntPtr.Zero;
		protected override bool ReleaseHandle() => true;
	}
	public class MetaInfoUnownedHandle : MetaInfoHandle
	{
		public MetaInfoUnownedHandle() : base(IntPtr.Zero) { }
		public MetaInfoUnownedHandle(IntPtr ptr) : base(ptr) { }
		/// <summary>Another handle on the same registered info.</summary>
		public MetaInfoUnownedHandle Copy() => new(handle);
	}

	/// <summary>A GstMapInfo (104 bytes on 64-bit) that native map calls fill in.</summary>
	public abstract class MapInfoHandle : SafeHandle
	{
		protected MapInfoHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }
		public override bool IsInvalid => handle == IntPtr.Zero;
	}
	public class MapInfoOwnedHandle : MapInfoHandle
	{
		private const int Size = 104;
		private MapInfoOwnedHandle(IntPtr ptr) : base(true) { SetHandle(ptr); }
		public static MapInfoOwnedHandle Create() => new(GLib.Functions.Malloc((UIntPtr) Size));
		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(handle);
			return true;
		}
	}

	/// <summary>A zeroed GstBufferPoolAcquireParams (64 bytes on 64-bit) in GLib memory.</summary>
	public class BufferPoolAcquireParamsHandle : SafeHandle
	{
		private const int Size = 64;
		private BufferPoolAcquireParamsHandle(IntPtr ptr) : base(IntPtr.Zero, true) { SetHandle(ptr); }
		public override bool IsInvalid => handle == IntPtr.Zero;
		public static BufferPoolAcquireParamsHandle Create()
		{
			return new BufferPoolAcquireParamsHandle(GLib.Functions.Malloc((UIntPtr) Size));
		}
		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(handle);
			return true;
		}
	}

	/// <summary>The GstMeta header at the start of every meta.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct MetaData
	{
		public uint Flags;
		public IntPtr Info;
	}

	/// <summary>Holds a reference to a native GstBufferPool.</summary>
	public class BufferPoolHandle : GObject.Internal.ObjectHandle
	{
		public BufferPoolHandle(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }
	}
	/// <summary>A GstBufferPoolClass: the GstObjectClass (184 bytes on 64-bit), then the virtual methods.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct BufferPoolClassData
	{
		public fixed byte ObjectClass[184];
		public IntPtr GetOptions, SetConfig, Start, Stop, AcquireBuffer, AllocBuffer, ResetBuffer, ReleaseBuffer, FreeBuffer, FlushStart, FlushStop;
		private IntPtr reserved0, reserved1;
	}
}
