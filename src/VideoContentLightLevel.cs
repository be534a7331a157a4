/*
 * Wraps a native content light level record of two 16-bit values. The record can be filled from
 * caps or a string, written into caps, reset with Init, compared by value with IsEqual and
 * rendered with ToString. Each bool-returning method passes the native result straight through, so
 * a false return is the only sign that parsing or adding failed. Equals compares handles, not the
 * two levels.
 */
namespace GstVideo {
	using System;
	using GLib;
	using Gst;
	using GstVideo.Internal;

	public sealed class VideoContentLightLevel {
		public GstVideo.Internal.VideoContentLightLevelOwnedHandle Handle { get; }

		public VideoContentLightLevel(GstVideo.Internal.VideoContentLightLevelOwnedHandle handle)
		{
			Handle = handle;
		}

		public VideoContentLightLevel() : this(GstVideo.Internal.VideoContentLightLevelOwnedHandle.Create()) {}

		/// <summary>
		/// maximum content light level (cd/m^2).
		/// </summary>
		public ushort MaxContentLightLevel {
			// As a ushort the level spans 0 to 65535; for example 1000 fits, while 70000 needs an
			// explicit unchecked cast that wraps it to 4464.
			get => Handle.GetMaxContentLightLevel();
			set => Handle.SetMaxContentLightLevel(value);
		}

		/// <summary>
		/// maximum frame average light level (cd/m^2).
		/// </summary>
		public ushort MaxFrameAverageLightLevel {
			get => Handle.GetMaxFrameAverageLightLevel();
			set => Handle.SetMaxFrameAverageLightLevel(value);
		}

		/// <summary>
		/// Add #GstVideoContentLightLevel info into the general caps.
		/// </summary>
		/// <param name="caps">a #GstCaps</param>
		[VersionAttribute("1.18")]
		public bool AddToCaps(Gst.Caps caps)
		{
			// caps.Handle is read without a null check, so a null caps throws before the native
			// call; the caps are passed by handle, and nothing is copied here.
			return GstVideo.Internal.VideoContentLightLevel.AddToCaps(Handle, caps.Handle);
		}

		/// <summary>
		/// Parse caps and if present and valid, update @linfo with the caps
		/// information.
		/// </summary>
		/// <param name="caps">a #GstCaps</param>
		[VersionAttribute("1.18")]
		public bool FromCaps(Gst.Caps caps)
		{
			return GstVideo.Internal.VideoContentLightLevel.FromCaps(Handle, caps.Handle);
		}

		/// <summary>
		/// Parses the content light level string and sets the values on the corresponding
		/// fields @cll_info struct.
		/// </summary>
		/// <param name="level">a content light level string</param>
		[VersionAttribute("1.18")]
		public bool FromString(string level)
		{
			// The string handle is disposed when the method returns, after the native parse has
			// run.
			using var h_level = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(level);
			return GstVideo.Internal.VideoContentLightLevel.FromString(Handle, h_level);
		}

		/// <summary>
		/// Initialize @cll_info.
		/// </summary>
		[VersionAttribute("1.18")]
		public void Init()
		{
			GstVideo.Internal.VideoContentLightLevel.Init(Handle);
		}

		/// <summary>
		/// Check if the two contain the same highest value of Content light Level and Frame Average Light Level levels.
		/// </summary>
		/// <param name="other">another #GstVideoContentLightLevel</param>
		[VersionAttribute("1.20")]
		public bool IsEqual(VideoContentLightLevel other)
		{
			return GstVideo.Internal.VideoContentLightLevel.IsEqual(Handle, other.Handle);
		}

		/// <summary>
		/// Converts @cll_info to a string representation.
		/// </summary>
		[VersionAttribute("1.18")]
		public new string ToString()
		{
			// Declared with new rather than override, so calling ToString through an object
			// reference gives the default result instead of this text.
			return GstVideo.Internal.VideoContentLightLevel.ToString(Handle).ConvertToString();
		}

		public bool Equals(VideoContentLightLevel other)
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
			if (obj is VideoContentLightLevel h)
				return Equals(h);
			return false;
		}

		public override int GetHashCode()
		{
			return Handle.GetHashCode();
		}
	}

}
