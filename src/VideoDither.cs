/*
 * Wraps a native ditherer. New creates one for a dither method, flags, pixel format, quantizer and
 * line width, Line dithers part of one line of pixels in place, and Free releases it once the
 * caller is done with it.
 */
using GLib;
using System;
using static GLib.AbiStructExtension;

#nullable enable

namespace GstVideo {
	public sealed class VideoDither {
		public GstVideo.Internal.VideoDitherOwnedHandle Handle { get; }
		public VideoDither(GstVideo.Internal.VideoDitherOwnedHandle handle) 
		{
			Handle = handle;
		}
		///<param name="quantizer">quantizer value</params>
		///<param name="width">the amount of pixels</params>
		/// <summary>Create new ditherer for @method, @quantizer and @width</summary>
		public static GstVideo.VideoDither New(GstVideo.VideoDitherMethod method, GstVideo.VideoDitherFlags flags, GstVideo.VideoFormat format, ref uint quantizer, uint width) {
			// quantizer is passed by ref, so the native constructor can write a value back into
			// the caller's variable.
			var outGst = GstVideo.Internal.VideoDither.New(method, flags, format, ref quantizer, width).OwnedCopy();
			return new GstVideo.VideoDither(outGst);
		}
		/// <summary>Free a @dither</summary>
		public void Free() {
			GstVideo.Internal.VideoDither.Free(this.Handle);
		}
		/// <summary>Dither @width pixels of an image at @y starting at offset @x into @line line. @line will be updated
		/// with the dithered pixels.</summary>
		public void Line(nint line, uint x, uint y, uint width) {
			// line is a raw pointer to pixel data; width pixels starting at offset x are rewritten
			// in place for image row y.
			GstVideo.Internal.VideoDither.Line(this.Handle, line, x, y, width);
		}
		public bool Equals(VideoDither? other)
		{
			if (other is null)
				return false;
			if (object.ReferenceEquals(this, other))
				return true;
			return this.Handle.Equals(other.Handle);
		}
		public override bool Equals(object? obj)
		{
			if (ReferenceEquals(this, obj))
				return true;
			return obj is VideoDither o && this.Equals(o);
		}
		public override int GetHashCode()
		{
			return this.Handle.GetHashCode();
		}
	}
}
