/*
 * Wraps a native video meta record in a managed class whose Field, Spec and Afd properties read
 * and write straight through the owned handle, so no value is cached on the managed side. Two
 * wrappers are equal when their handles are equal, and the hash follows the handle to match.
 */
namespace GstVideo
{
    using System;
    using Gst.Internal;

    public sealed class VideoAFDMeta
    {
        public Internal.VideoAFDMetaOwnedHandle Handle { get; }

        public VideoAFDMeta(Internal.VideoAFDMetaOwnedHandle handle)
        {
            Handle = handle;
        }

        public VideoAFDMeta() : this(Internal.VideoAFDMetaOwnedHandle.Create()) { }

        public byte Field
        {
            get { return Handle.GetField(); }
            set { Handle.SetField(value); }
        }

        public VideoAFDSpec Spec
        {
            get { return Handle.GetSpec(); }
            set { Handle.SetSpec(value); }
        }

        public VideoAFDValue Afd
        {
            get { return Handle.GetAfd(); }
            set { Handle.SetAfd(value); }
        }

        /// <summary>
        /// Copies the native meta info before wrapping it, so the returned Gst.MetaInfo holds its
        /// own instance.
        /// </summary>
        public static Gst.MetaInfo GetInfo()
        {
            return new Gst.MetaInfo(Internal.VideoAFDMeta.GetInfo().Copy());
        }

        public bool Equals(VideoAFDMeta? other)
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

            return Equals(obj as VideoAFDMeta);
        }

        public override int GetHashCode()
        {
            return Handle.GetHashCode();
        }
    }
}
