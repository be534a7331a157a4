/*
 * Wraps an ancillary data metadata record (1.24) by handle. It exposes no fields, only equality
 * based on the handle.
 */
namespace GstVideo {
	using System;

	public sealed class AncillaryMeta {
		public Internal.AncillaryMetaOwnedHandle Handle { get; }

		public AncillaryMeta(Internal.AncillaryMetaOwnedHandle handle)
		{
			Handle = handle;
		}

		public bool Equals(AncillaryMeta? other) => other is not null && (ReferenceEquals(this, other) || Handle.Equals(other.Handle));

		public override bool Equals(object? obj) => obj is AncillaryMeta o && Equals(o);

		public override int GetHashCode() => Handle.GetHashCode();
	}
}
