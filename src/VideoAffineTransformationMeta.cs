/*
 * Wraps a native transformation meta record behind an owned handle, with no field accessors of its
 * own; the parameterless constructor creates a fresh handle. Equality and hashing both use the
 * handle, so wrappers over equal handles compare equal and hash alike.
 */
namespace GstVideo
{
    using System;
    using Gst.Internal;

    public sealed class VideoAffineTransformationMeta
    {
        public Internal.VideoAffineTransformationMetaOwnedHandle Handle { get; }

        public VideoAffineTransformationMeta(Internal.VideoAffineTransformationMetaOwnedHandle handle)
        {
            Handle = handle;
        }

        public VideoAffineTransformationMeta() : this(Internal.VideoAffineTransformationMetaOwnedHandle.Create()) { }

        /// <summary>
        /// Wraps a copy of the native meta info, so the caller gets its own instance.
        /// </summary>
        public static Gst.MetaInfo GetInfo()
        {
            return new Gst.MetaInfo(Internal.VideoAffineTransformationMeta.GetInfo().Copy());
        }

        public bool Equals(VideoAffineTransformationMeta? other)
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

            return Equals(obj as VideoAffineTransformationMeta);
        }

        public override int GetHashCode()
        {
            return Handle.GetHashCode();
        }
    }
}
