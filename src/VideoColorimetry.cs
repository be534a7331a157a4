/*
 * Wraps a native colorimetry description made of four enum fields: range, matrix, transfer
 * function and primaries. Properties read and write those fields directly, FromString fills them
 * by parsing text, and ToString renders them back. IsEqual, IsEquivalent and Matches compare
 * against another description or a string. Equals instead compares handles, so two separate
 * structures holding identical values are unequal there, even though IsEqual compares their
 * contents.
 */
namespace GstVideo {
	using System;
	using GLib;
	using GstVideo.Internal;

	public sealed class VideoColorimetry {
		public GstVideo.Internal.VideoColorimetryOwnedHandle Handle { get; }

		public VideoColorimetry(GstVideo.Internal.VideoColorimetryOwnedHandle handle)
		{
			Handle = handle;
		}

		public VideoColorimetry() : this(GstVideo.Internal.VideoColorimetryOwnedHandle.Create()) {}

		/// <summary>
		/// the color range. This is the valid range for the samples.
		///   It is used to convert the samples to Y'PbPr values.
		/// </summary>
		public GstVideo.VideoColorRange Range {
			get => Handle.GetRange();
			set => Handle.SetRange(value);
		}

		/// <summary>
		/// the color matrix. Used to convert between Y'PbPr and
		///   non-linear RGB (R'G'B')
		/// </summary>
		public GstVideo.VideoColorMatrix Matrix {
			get => Handle.GetMatrix();
			set => Handle.SetMatrix(value);
		}

		/// <summary>
		/// the transfer function. used to convert between R'G'B' and RGB
		/// </summary>
		public GstVideo.VideoTransferFunction Transfer {
			get => Handle.GetTransfer();
			set => Handle.SetTransfer(value);
		}

		/// <summary>
		/// color primaries. used to convert between R'G'B' and CIE XYZ
		/// </summary>
		public GstVideo.VideoColorPrimaries Primaries {
			get => Handle.GetPrimaries();
			set => Handle.SetPrimaries(value);
		}

		/// <summary>
		/// Parse the colorimetry string and update @cinfo with the parsed
		/// values.
		/// </summary>
		/// <param name="color">a colorimetry string</param>
		public bool FromString(string color)
		{
			// Declared with using var, so the string handle is disposed when the method returns,
			// whatever the parse result.
			using var h_color = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(color);
			return GstVideo.Internal.VideoColorimetry.FromString(Handle, h_color);
		}

		/// <summary>
		/// Compare two #GstVideoColorimetry structures.
		/// </summary>
		/// <param name="other">another #GstVideoColorimetry</param>
		[VersionAttribute("1.6")]
		public bool IsEqual(VideoColorimetry other)
		{
			// other.Handle is read with no null check, so a null argument ends in a
			// NullReferenceException before any native call.
			return GstVideo.Internal.VideoColorimetry.IsEqual(Handle, other.Handle);
		}

		/// <summary>
		/// Checks if two #GstVideoColorimetry structures are equivalent taking into
		/// account that #GST_VIDEO_COLOR_RANGE_UNKNOWN is interpreted as the range
		/// defined by #GST_VIDEO_COLOR_RANGE_16_235.
		/// </summary>
		/// <param name="bitdepth">the bit depth of this #GstVideoColorimetry</param>
		/// <param name="other">another #GstVideoColorimetry</param>
		/// <param name="otherBitdepth">the bit depth of the @other #GstVideoColorimetry</param>
		[VersionAttribute("1.22")]
		public bool IsEquivalent(uint bitdepth, VideoColorimetry other, uint otherBitdepth)
		{
			// Each side gets its own bit depth, so descriptions of streams with different depths
			// can still be compared, for example 8 for this one and 10 for other.
			return GstVideo.Internal.VideoColorimetry.IsEquivalent(Handle, bitdepth, other.Handle, otherBitdepth);
		}

		/// <summary>
		/// Check if the colorimetry information in @info matches that of the
		/// string @color.
		/// </summary>
		/// <param name="color">a colorimetry string</param>
		public bool Matches(string color)
		{
			// As in FromString, the converted string handle is disposed on return, and the native
			// match result is passed back unchanged.
			using var h_color = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(color);
			return GstVideo.Internal.VideoColorimetry.Matches(Handle, h_color);
		}

		/// <summary>
		/// Make a string representation of @cinfo.
		/// </summary>
		public new string ToString()
		{
			// Declared with new, not override, so it runs only when called through a
			// VideoColorimetry reference; called through object, it returns the default type name.
			return GstVideo.Internal.VideoColorimetry.ToString(Handle).ConvertToString();
		}

		public bool Equals(VideoColorimetry other)
		{
			if (other is null)
				return false;
			if (this == other)
				return true;
			return Handle.Equals(other.Handle);
		}

		public override bool Equals(object obj)
		{
			if (this == obj)
				return true;
			if (obj is VideoColorimetry h)
				return Equals(h);
			return false;
		}

		public override int GetHashCode()
		{
			return Handle.GetHashCode();
		}
	}

}
