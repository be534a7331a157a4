/*
 * Wraps a native chroma resampler. New builds one from the method, siting, flags, pixel format and
 * the two scaling factors. GetInfo reports how many lines the resampler uses and its starting
 * offset, and Free hands the native object back to the library through the same handle the wrapper
 * keeps.
 */
namespace GstVideo {
	using System;
	using GLib;
	using GstVideo.Internal;

	public sealed class VideoChromaResample {
		public GstVideo.Internal.VideoChromaResampleOwnedHandle Handle { get; }

		public VideoChromaResample(GstVideo.Internal.VideoChromaResampleOwnedHandle handle)
		{
			Handle = handle;
		}

		/// <summary>
		/// Create a new resampler object for the given parameters. When @h_factor or
		///  @v_factor is > 1, upsampling will be performed, otherwise
		///  subsampling is performed.
		/// </summary>
		/// <param name="method">a #GstVideoChromaMethod</param>
		/// <param name="site">#GstVideoChromaSite for the sub sample values</param>
		/// <param name="flags">extra #GstVideoChromaFlags</param>
		/// <param name="format">a #GstVideoFormat</param>
		/// <param name="hFactor">horizontal resampling factor</param>
		/// <param name="vFactor">vertical resampling factor</param>
		public static VideoChromaResample New(GstVideo.VideoChromaMethod method, GstVideo.VideoChromaSite site, GstVideo.VideoChromaFlags flags, GstVideo.VideoFormat format, int hFactor, int vFactor)
		{
			// The native result is turned into an owned handle with OwnedCopy() before wrapping,
			// so the returned object carries its own handle.
			var result = GstVideo.Internal.VideoChromaResample.New(method, site, flags, format, hFactor, vFactor).OwnedCopy();
			return new VideoChromaResample(result);
		}

		/// <summary>
		/// Free a previously allocated #GstVideoChromaResample structure.
		/// </summary>
		public void Free()
		{
			GstVideo.Internal.VideoChromaResample.Free(Handle);
		}

		/// <summary>
		/// Get the resampler parameters as a number of pre and post
		/// lines and an initial sample offset.
		/// </summary>
		/// <param name="nLines">number of lines</param>
		/// <param name="offset">input offset of the first line</param>
		public void GetInfo(out uint nLines, out int offset)
		{
			// Both results come back through out parameters, so a caller needs two variables;
			// nLines is unsigned while offset is a signed int.
			GstVideo.Internal.VideoChromaResample.GetInfo(Handle, out nLines, out offset);
		}

		public bool Equals(VideoChromaResample other)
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
			if (obj is VideoChromaResample h)
				return Equals(h);
			return false;
		}

		public override int GetHashCode()
		{
			return Handle.GetHashCode();
		}
	}

}
