/*
 * Wraps the native video aggregator element and its input pads so managed code can create them,
 * read and set their properties, and reach a pad's current buffer and prepared frame. The pad
 * wrappers form a chain, VideoAggregatorParallelConvertPad over VideoAggregatorConvertPad over
 * VideoAggregatorPad over GstBase.AggregatorPad, each passing its more specific handle to its base
 * constructor. Typed properties go through static Property definitions that pair each native
 * property name with its managed name. The Class and Private types only hold a handle and compare
 * by it.
 */
namespace GstVideo
{
    using System;
    using GLib;
    using GObject;
    using Gst;
    using GstVideo.Internal;

    /// <summary>
    /// Managed form of the native video aggregator element; over GstBase.Aggregator it adds the
    /// execution task pool and the force-live property.
    /// </summary>
    [Handle<Internal.VideoAggregatorHandle>]
    public class VideoAggregator : GstBase.Aggregator, GObject.GTypeProvider, GObject.InstanceFactory
    {
        /// <summary>
        /// Wraps an existing native object; the constructor below creates a new one instead.
        /// </summary>
        public VideoAggregator(Internal.VideoAggregatorHandle handle) : base(handle) { }

        /// <summary>
        /// Creates a new native instance from construct arguments; with none given, the native
        /// object keeps its property defaults.
        /// </summary>
        public VideoAggregator(params GObject.ConstructArgument[] constructArguments) : this(Internal.VideoAggregatorHandle.For<VideoAggregator>(constructArguments)) { }

        /// <summary>
        /// new hides the base GetGType, so a call through VideoAggregator yields the video
        /// aggregator GType, not the plain aggregator one.
        /// </summary>
        public static new GObject.Type GetGType() => (GObject.Type)Internal.VideoAggregator.GetGType();

        /// <summary>
        /// Factory entry for wrapping a raw pointer; it forwards to CreateIntern, which gives the
        /// result its concrete type.
        /// </summary>
        static object GObject.InstanceFactory.Create(nint handle, bool ownsHandle)
        {
            return CreateIntern(handle, ownsHandle);
        }

        /// <summary>
        /// ownsHandle tells the new handle whether it holds the native reference it is given.
        /// </summary>
        static VideoAggregator CreateIntern(nint handle, bool ownsHandle)
        {
            return new VideoAggregator(new Internal.VideoAggregatorHandle(handle, ownsHandle));
        }

        /// <summary>
        /// ownsHandle is true when wrapping, so the returned Gst.TaskPool owns the reference it
        /// receives.
        /// </summary>
        [Version("1.20")]
        public Gst.TaskPool GetExecutionTaskPool()
        {
            return GObject.Internal.InstanceWrapper.WrapHandle<Gst.TaskPool>(Internal.VideoAggregator.GetExecutionTaskPool(Handle.DangerousGetHandle()), true);
        }

        /// <summary>
        /// Only a getter is exposed; each read goes through the force-live definition below.
        /// </summary>
        public bool ForceLive => ForceLivePropertyDefinition.Get(this);

        public static readonly GObject.Property<bool, VideoAggregator> ForceLivePropertyDefinition = new GObject.Property<bool, VideoAggregator>("force-live", "ForceLive");
    }

    /// <summary>
    /// Holds the native aggregator class structure behind an owned handle.
    /// </summary>
    public sealed class VideoAggregatorClass
    {
        public Internal.VideoAggregatorClassOwnedHandle Handle { get; }

        public VideoAggregatorClass(Internal.VideoAggregatorClassOwnedHandle handle)
        {
            Handle = handle;
        }

        public VideoAggregatorClass() : this(Internal.VideoAggregatorClassOwnedHandle.Create()) { }

        /// <summary>
        /// Equal when other is the same instance or wraps an equal handle; null never is.
        /// </summary>
        public bool Equals(VideoAggregatorClass? other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return Handle.Equals(other.Handle);
        }

        /// <summary>
        /// The as cast turns any other type into null, which then compares unequal.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as VideoAggregatorClass);
        }

        /// <summary>
        /// The hash follows the handle, matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return Handle.GetHashCode();
        }
    }

    /// <summary>
    /// Pad that converts its input; UpdateConversionInfo and ConverterConfig are what it adds over
    /// VideoAggregatorPad.
    /// </summary>
    [Handle<Internal.VideoAggregatorConvertPadHandle>]
    public class VideoAggregatorConvertPad : VideoAggregatorPad, GObject.GTypeProvider, GObject.InstanceFactory
    {
        public VideoAggregatorConvertPad(Internal.VideoAggregatorConvertPadHandle handle) : base(handle) { }

        public VideoAggregatorConvertPad(params GObject.ConstructArgument[] constructArguments) : this(Internal.VideoAggregatorConvertPadHandle.For<VideoAggregatorConvertPad>(constructArguments)) { }

        public static new GObject.Type GetGType() => (GObject.Type)Internal.VideoAggregatorConvertPad.GetGType();

        static object GObject.InstanceFactory.Create(nint handle, bool ownsHandle)
        {
            return CreateIntern(handle, ownsHandle);
        }

        static VideoAggregatorConvertPad CreateIntern(nint handle, bool ownsHandle)
        {
            return new VideoAggregatorConvertPad(new Internal.VideoAggregatorConvertPadHandle(handle, ownsHandle));
        }

        /// <summary>
        /// Triggers the native conversion update on this pad's own handle; nothing is returned.
        /// </summary>
        public void UpdateConversionInfo()
        {
            Internal.VideoAggregatorConvertPad.UpdateConversionInfo(Handle.DangerousGetHandle());
        }

        /// <summary>
        /// Get and set both go through ConverterConfigPropertyDefinition, so the value lives in the
        /// native converter-config property, not in a managed field.
        /// </summary>
        public Gst.Structure ConverterConfig
        {
            get => ConverterConfigPropertyDefinition.Get(this);
            set => ConverterConfigPropertyDefinition.Set(this, value);
        }

        public static readonly GObject.Property<Gst.Structure, VideoAggregatorConvertPad> ConverterConfigPropertyDefinition = new GObject.Property<Gst.Structure, VideoAggregatorConvertPad>("converter-config", "ConverterConfig");
    }

    public sealed class VideoAggregatorConvertPadClass
    {
        public Internal.VideoAggregatorConvertPadClassOwnedHandle Handle { get; }

        public VideoAggregatorConvertPadClass(Internal.VideoAggregatorConvertPadClassOwnedHandle handle)
        {
            Handle = handle;
        }

        public VideoAggregatorConvertPadClass() : this(Internal.VideoAggregatorConvertPadClassOwnedHandle.Create()) { }

        public bool Equals(VideoAggregatorConvertPadClass? other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return Handle.Equals(other.Handle);
        }

        public override bool Equals(object? obj)
        {
            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as VideoAggregatorConvertPadClass);
        }

        public override int GetHashCode()
        {
            return Handle.GetHashCode();
        }
    }

    /// <summary>
    /// Unlike the Class wrappers, this has no parameterless constructor, so it only wraps handles
    /// obtained elsewhere.
    /// </summary>
    public sealed class VideoAggregatorConvertPadPrivate
    {
        public Internal.VideoAggregatorConvertPadPrivateOwnedHandle Handle { get; }

        public VideoAggregatorConvertPadPrivate(Internal.VideoAggregatorConvertPadPrivateOwnedHandle handle)
        {
            Handle = handle;
        }

        public bool Equals(VideoAggregatorConvertPadPrivate? other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return Handle.Equals(other.Handle);
        }

        public override bool Equals(object? obj)
        {
            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as VideoAggregatorConvertPadPrivate);
        }

        public override int GetHashCode()
        {
            return Handle.GetHashCode();
        }
    }

    /// <summary>
    /// Base wrapper for the aggregator's input pads; the buffer and frame methods report what the
    /// pad currently holds.
    /// </summary>
    [Handle<Internal.VideoAggregatorPadHandle>]
    public class VideoAggregatorPad : GstBase.AggregatorPad, GObject.GTypeProvider, GObject.InstanceFactory
    {
        public VideoAggregatorPad(Internal.VideoAggregatorPadHandle handle) : base(handle) { }

        public VideoAggregatorPad(params GObject.ConstructArgument[] constructArguments) : this(Internal.VideoAggregatorPadHandle.For<VideoAggregatorPad>(constructArguments)) { }

        public static new GObject.Type GetGType() => (GObject.Type)Internal.VideoAggregatorPad.GetGType();

        static object GObject.InstanceFactory.Create(nint handle, bool ownsHandle)
        {
            return CreateIntern(handle, ownsHandle);
        }

        static VideoAggregatorPad CreateIntern(nint handle, bool ownsHandle)
        {
            return new VideoAggregatorPad(new Internal.VideoAggregatorPadHandle(handle, ownsHandle));
        }

        /// <summary>
        /// OwnedCopy gives the returned Gst.Buffer a handle of its own instead of the one the
        /// native call returned; HasCurrentBuffer tells beforehand whether there is a buffer.
        /// </summary>
        public Gst.Buffer GetCurrentBuffer()
        {
            return new Gst.Buffer(Internal.VideoAggregatorPad.GetCurrentBuffer(Handle.DangerousGetHandle()).OwnedCopy());
        }

        /// <summary>
        /// The prepared frame is copied before wrapping, so the returned VideoFrame holds its own
        /// record.
        /// </summary>
        public GstVideo.VideoFrame GetPreparedFrame()
        {
            return new GstVideo.VideoFrame(Internal.VideoAggregatorPad.GetPreparedFrame(Handle.DangerousGetHandle()).Copy());
        }

        public bool HasCurrentBuffer()
        {
            return Internal.VideoAggregatorPad.HasCurrentBuffer(Handle.DangerousGetHandle());
        }

        /// <summary>
        /// Passes the flag to the native pad; true marks that this pad's input needs an alpha
        /// channel.
        /// </summary>
        public void SetNeedsAlpha(bool needsAlpha)
        {
            Internal.VideoAggregatorPad.SetNeedsAlpha(Handle.DangerousGetHandle(), needsAlpha);
        }

        /// <summary>
        /// These three properties read and write the native pad properties named in their
        /// definitions; for example setting Zorder to 2 writes 2 into the native zorder property.
        /// </summary>
        public ulong MaxLastBufferRepeat
        {
            get => MaxLastBufferRepeatPropertyDefinition.Get(this);
            set => MaxLastBufferRepeatPropertyDefinition.Set(this, value);
        }

        public bool RepeatAfterEos
        {
            get => RepeatAfterEosPropertyDefinition.Get(this);
            set => RepeatAfterEosPropertyDefinition.Set(this, value);
        }

        public uint Zorder
        {
            get => ZorderPropertyDefinition.Get(this);
            set => ZorderPropertyDefinition.Set(this, value);
        }

        /// <summary>
        /// The definitions are static, so every pad shares them; each pairs a native property name
        /// with the managed one.
        /// </summary>
        public static readonly GObject.Property<ulong, VideoAggregatorPad> MaxLastBufferRepeatPropertyDefinition = new GObject.Property<ulong, VideoAggregatorPad>("max-last-buffer-repeat", "MaxLastBufferRepeat");
        public static readonly GObject.Property<bool, VideoAggregatorPad> RepeatAfterEosPropertyDefinition = new GObject.Property<bool, VideoAggregatorPad>("repeat-after-eos", "RepeatAfterEos");
        public static readonly GObject.Property<uint, VideoAggregatorPad> ZorderPropertyDefinition = new GObject.Property<uint, VideoAggregatorPad>("zorder", "Zorder");
    }

    /// <summary>
    /// Holds the native pad class structure, compared by handle like the other Class wrappers.
    /// </summary>
    public sealed class VideoAggregatorPadClass
    {
        public Internal.VideoAggregatorPadClassOwnedHandle Handle { get; }

        public VideoAggregatorPadClass(Internal.VideoAggregatorPadClassOwnedHandle handle)
        {
            Handle = handle;
        }

        public VideoAggregatorPadClass() : this(Internal.VideoAggregatorPadClassOwnedHandle.Create()) { }

        public bool Equals(VideoAggregatorPadClass? other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return Handle.Equals(other.Handle);
        }

        public override bool Equals(object? obj)
        {
            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as VideoAggregatorPadClass);
        }

        public override int GetHashCode()
        {
            return Handle.GetHashCode();
        }
    }

    /// <summary>
    /// Holds the pad's private data handle and can only wrap one obtained elsewhere.
    /// </summary>
    public sealed class VideoAggregatorPadPrivate
    {
        public Internal.VideoAggregatorPadPrivateOwnedHandle Handle { get; }

        public VideoAggregatorPadPrivate(Internal.VideoAggregatorPadPrivateOwnedHandle handle)
        {
            Handle = handle;
        }

        public bool Equals(VideoAggregatorPadPrivate? other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return Handle.Equals(other.Handle);
        }

        public override bool Equals(object? obj)
        {
            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as VideoAggregatorPadPrivate);
        }

        public override int GetHashCode()
        {
            return Handle.GetHashCode();
        }
    }

    /// <summary>
    /// Adds only constructors, a factory and GetGType, so it behaves as a VideoAggregatorConvertPad
    /// with its own GType.
    /// </summary>
    [Handle<Internal.VideoAggregatorParallelConvertPadHandle>]
    public class VideoAggregatorParallelConvertPad : VideoAggregatorConvertPad, GObject.GTypeProvider, GObject.InstanceFactory
    {
        public VideoAggregatorParallelConvertPad(Internal.VideoAggregatorParallelConvertPadHandle handle) : base(handle) { }

        public VideoAggregatorParallelConvertPad(params GObject.ConstructArgument[] constructArguments) : this(Internal.VideoAggregatorParallelConvertPadHandle.For<VideoAggregatorParallelConvertPad>(constructArguments)) { }

        public static new GObject.Type GetGType() => (GObject.Type)Internal.VideoAggregatorParallelConvertPad.GetGType();

        static object GObject.InstanceFactory.Create(nint handle, bool ownsHandle)
        {
            return CreateIntern(handle, ownsHandle);
        }

        static VideoAggregatorParallelConvertPad CreateIntern(nint handle, bool ownsHandle)
        {
            return new VideoAggregatorParallelConvertPad(new Internal.VideoAggregatorParallelConvertPadHandle(handle, ownsHandle));
        }
    }

    /// <summary>
    /// Holds the native class structure of the parallel convert pad, compared by handle.
    /// </summary>
    public sealed class VideoAggregatorParallelConvertPadClass
    {
        public Internal.VideoAggregatorParallelConvertPadClassOwnedHandle Handle { get; }

        public VideoAggregatorParallelConvertPadClass(Internal.VideoAggregatorParallelConvertPadClassOwnedHandle handle)
        {
            Handle = handle;
        }

        public VideoAggregatorParallelConvertPadClass() : this(Internal.VideoAggregatorParallelConvertPadClassOwnedHandle.Create()) { }

        public bool Equals(VideoAggregatorParallelConvertPadClass? other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return Handle.Equals(other.Handle);
        }

        public override bool Equals(object? obj)
        {
            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as VideoAggregatorParallelConvertPadClass);
        }

        public override int GetHashCode()
        {
            return Handle.GetHashCode();
        }
    }

    /// <summary>
    /// Holds the aggregator's private data handle, with no parameterless constructor.
    /// </summary>
    public sealed class VideoAggregatorPrivate
    {
        public Internal.VideoAggregatorPrivateOwnedHandle Handle { get; }

        public VideoAggregatorPrivate(Internal.VideoAggregatorPrivateOwnedHandle handle)
        {
            Handle = handle;
        }

        public bool Equals(VideoAggregatorPrivate? other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return Handle.Equals(other.Handle);
        }

        public override bool Equals(object? obj)
        {
            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as VideoAggregatorPrivate);
        }

        public override int GetHashCode()
        {
            return Handle.GetHashCode();
        }
    }
}
