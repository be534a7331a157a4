/*
 * Small stand-in for the binding's Gst dependency, written for this project: only the Gst members
 * that src/ calls, doing their work by P/Invoke into the native libgstreamer-1.0.so.0.
 */
using System;
using System.Runtime.InteropServices;
using Gst.Internal;

namespace Gst
{
	public static class Module
	{
		public static void Initialize()
		{
			GstNative.gst_init(IntPtr.Zero, IntPtr.Zero);
		}
	}

	/// <summary>Imported with `using static` by src/; it holds no members there.</summary>
	public static class AbiStructExtension { }

	/// <summary>A time in nanoseconds; ulong.MaxValue is GST_CLOCK_TIME_NONE.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public readonly struct ClockTime
	{
		public ulong Value { get; }
		private ClockTime(ulong value) { Value = value; }
		public static explicit operator ClockTime(ulong value) => new(value);
		public static explicit operator ulong(ClockTime time) => time.Value;
	}

	/// <summary>A signed difference of two times in nanoseconds.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public readonly struct ClockTimeDiff
	{
		public long Value { get; }
		private ClockTimeDiff(long value) { Value = value; }
		public static explicit operator ClockTimeDiff(long value) => new(value);
		public static explicit operator long(ClockTimeDiff diff) => diff.Value;
	}

	public enum FlowReturn
	{
		CustomSuccess2 = 102, CustomSuccess1 = 101, CustomSuccess = 100, Ok = 0, NotLinked = -1,
		Flushing = -2, Eos = -3, NotNegotiated = -4, Error = -5, NotSupported = -6,
		CustomError = -100, CustomError1 = -101, CustomError2 = -102,
	}

	public enum Format { Undefined = 0, Default = 1, Bytes = 2, Time = 3, Buffers = 4, Percent = 5 }

	[Flags]
	public enum MapFlags : uint { Read = 1, Write = 2, FlagLast = 65536 }

	public enum TagMergeMode { Undefined = 0, ReplaceAll = 1, Replace = 2, Append = 3, Prepend = 4, Keep = 5, KeepAll = 6, Count = 7 }

	public sealed class Buffer
	{
		public BufferHandle Handle { get; }
		public Buffer(BufferHandle handle) { Handle = handle; }
	}

	public sealed class Caps
	{
		public CapsHandle Handle { get; }
		public Caps(CapsHandle handle) { Handle = handle; }
	}

	public sealed class Event
	{
		public EventHandle Handle { get; }
		public Event(EventHandle handle) { Handle = handle; }
	}

	public sealed class Message
	{
		public MessageHandle Handle { get; }
		public Message(MessageHandle handle) { Handle = handle; }
	}

	public sealed class Query
	{
		public QueryHandle Handle { get; }
		public Query(QueryHandle handle) { Handle = handle; }
	}

	public sealed class Sample
	{
		public SampleHandle Handle { get; }
		public Sample(SampleHandle handle) { Handle = handle; }
	}

	public sealed class TagList
	{
		public TagListHandle Handle { get; }
		public TagList(TagListHandle handle) { Handle = handle; }
	}

	public sealed class Structure
	{
		public StructureHandle Handle { get; }
		public Structure(StructureHandle handle) { Handle = handle; }
	}

	/// <summary>The registration info of a meta kind; registered infos are never freed.</summary>
	public sealed class MetaInfo
	{
		public MetaInfoHandle Handle { get; }
		public MetaInfo(MetaInfoHandle handle) { Handle = handle; }
	}

	/// <summary>A GstMapInfo in memory this wrapper allocates; native calls fill it.</summary>
	public sealed class MapInfo
	{
		public MapInfoHandle Handle { get; }
		public MapInfo() { Handle = MapInfoOwnedHandle.Create(); }
		public MapInfo(MapInfoHandle handle) { Handle = handle; }
	}

	/// <summary>A flag set value: managed peer of a native GstFlagSet type.</summary>
	public class FlagSet
	{
		public nint Handle { get; }
		public FlagSet(nint handle) { Handle = handle; }
	}

	/// <summary>Managed peer of a native GstObject.</summary>
	public class Object : GObject.Object
	{
		public Object(GObject.Internal.ObjectHandle handle) : base(handle) { }
	}

	public class Element : Object, GObject.GTypeProvider, GObject.InstanceFactory
	{
		public Element(GObject.Internal.ObjectHandle handle) : base(handle) { }
		public static new GObject.Type GetGType() => (GObject.Type) GstNative.gst_element_get_type();
		static object GObject.InstanceFactory.Create(IntPtr handle, bool ownsHandle) => new Element(new GObject.Internal.ObjectHandle(handle, ownsHandle));
	}

	public class TaskPool : Object, GObject.GTypeProvider, GObject.InstanceFactory
	{
		public TaskPool(GObject.Internal.ObjectHandle handle) : base(handle) { }
		public static new GObject.Type GetGType() => (GObject.Type) GstNative.gst_task_pool_get_type();
		static object GObject.InstanceFactory.Create(IntPtr handle, bool ownsHandle) => new TaskPool(new GObject.Internal.ObjectHandle(handle, ownsHandle));
	}

	public class BufferPool : Object, GObject.GTypeProvider, GObject.InstanceFactory
	{
		public BufferPool(BufferPoolHandle handle) : base(handle) { }
		public static new GObject.Type GetGType() => (GObject.Type) GstNative.gst_buffer_pool_get_type();
		static object GObject.InstanceFactory.Create(IntPtr handle, bool ownsHandle) => new BufferPool(new BufferPoolHandle(handle, ownsHandle));
	}

	/// <summary>Parameters of a buffer acquisition (GstBufferPoolAcquireParams), in memory this wrapper allocates.</summary>
	public sealed class BufferPoolAcquireParams
	{
		public BufferPoolAcquireParamsHandle Handle { get; } = BufferPoolAcquireParamsHandle.Create();
	}
}
