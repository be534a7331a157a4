/*
 * Wraps a native video converter that turns frames described by one VideoInfo into frames
 * described by another. New and NewWithPool build it from the two infos and a configuration
 * structure. Frame converts a source frame into a destination frame, and FrameFinish waits for
 * pending work. GetConfig, GetInInfo and GetOutInfo wrap the result of OwnedCopy() in new managed
 * objects, and Free hands the native converter back.
 */
namespace GstVideo {
	using System;
	using System.Runtime.InteropServices;
	using GLib;
	using Gst;
	using GstVideo.Internal;

	public sealed class VideoConverter {
		public GstVideo.Internal.VideoConverterOwnedHandle Handle { get; }

		public VideoConverter(GstVideo.Internal.VideoConverterOwnedHandle handle)
		{
			Handle = handle;
		}

		/// <param name="inInfo"><see cref="GstVideo.VideoInfo"/> describing the input video</param>
		/// <param name="outInfo"><see cref="GstVideo.VideoInfo"/> describing the output video</param>
		/// <param name="config">a <see cref="Gst.Structure"/> with configuration options</param>
		[VersionAttribute("1.6")]
		public static GstVideo.VideoConverter New(GstVideo.VideoInfo inInfo, GstVideo.VideoInfo outInfo, Gst.Structure config)
		{
			// The config is passed as UnownedCopy() of its handle rather than as the caller's own
			// handle, and the native result goes through OwnedCopy() so the wrapper holds its own
			// handle.
			var result = GstVideo.Internal.VideoConverter.New(inInfo.Handle, outInfo.Handle, config.Handle.UnownedCopy()).OwnedCopy();
			return new VideoConverter(result);
		}

		/// <summary>
		/// Create a new converter object to convert between @in_info and @out_info
		/// with @config and a #GstTaskPool.
		/// </summary>
		/// <param name="inInfo"><see cref="GstVideo.VideoInfo"/> describing the input video</param>
		/// <param name="outInfo"><see cref="GstVideo.VideoInfo"/> describing the output video</param>
		/// <param name="config">a <see cref="Gst.Structure"/> with configuration options</param>
		/// <param name="pool">a #GstTaskPool</param>
		[VersionAttribute("1.20")]
		public static GstVideo.VideoConverter NewWithPool(GstVideo.VideoInfo inInfo, GstVideo.VideoInfo outInfo, Gst.Structure config, Gst.TaskPool pool)
		{
			// A null pool becomes IntPtr.Zero, otherwise the pool's raw handle is passed.
			var result = GstVideo.Internal.VideoConverter.NewWithPool(inInfo.Handle, outInfo.Handle, config.Handle.UnownedCopy(), pool == null ? IntPtr.Zero : pool.Handle.DangerousGetHandle()).OwnedCopy();
			return new VideoConverter(result);
		}

		/// <param name="dest"><see cref="GstVideo.VideoFrame"/> destination</param>
		[VersionAttribute("1.6")]
		public void Frame(GstVideo.VideoFrame src, GstVideo.VideoFrame dest)
		{
			// Both frames go to the native call by handle, in source then destination order.
			GstVideo.Internal.VideoConverter.Frame(Handle, src.Handle, dest.Handle);
		}

		/// <summary>
		/// Wait for any submitted tasks to be complete.
		/// </summary>
		[VersionAttribute("1.20")]
		public void FrameFinish()
		{
			GstVideo.Internal.VideoConverter.FrameFinish(Handle);
		}

		/// <summary>
		/// Frees a #GstVideoConverter
		/// </summary>
		[VersionAttribute("1.6")]
		public void Free()
		{
			GstVideo.Internal.VideoConverter.Free(Handle);
		}

		/// <summary>
		/// Get the current configuration of @convert.
		/// </summary>
		public Gst.Structure GetConfig()
		{
			// Wraps OwnedCopy() of the native result in a new Structure; to apply a changed
			// configuration, pass a structure to SetConfig.
			var result = GstVideo.Internal.VideoConverter.GetConfig(Handle).OwnedCopy();
			return new Gst.Structure(result);
		}

		/// <summary>
		/// Get the input #GstVideoInfo
		/// </summary>
		[VersionAttribute("1.22")]
		public GstVideo.VideoInfo GetInInfo()
		{
			// Each call builds a new VideoInfo wrapper from OwnedCopy() of the native result, so
			// two calls give distinct managed objects.
			var result = GstVideo.Internal.VideoConverter.GetInInfo(Handle).OwnedCopy();
			return new VideoInfo(result);
		}

		/// <summary>
		/// Get the output #GstVideoInfo
		/// </summary>
		[VersionAttribute("1.22")]
		public GstVideo.VideoInfo GetOutInfo()
		{
			var result = GstVideo.Internal.VideoConverter.GetOutInfo(Handle).OwnedCopy();
			return new VideoInfo(result);
		}

		/// <summary>
		/// Set @config as extra configuraion for @convert.
		/// </summary>
		/// <param name="config">a #GstStructure</param>
		[VersionAttribute("1.6")]
		public bool SetConfig(Gst.Structure config)
		{
			// As in the constructors, this passes UnownedCopy() of the config handle and returns
			// the native success flag unchanged.
			return GstVideo.Internal.VideoConverter.SetConfig(Handle, config.Handle.UnownedCopy());
		}

		public bool Equals(VideoConverter other)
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
			if (obj is VideoConverter h)
				return Equals(h);
			return false;
		}

		public override int GetHashCode()
		{
			return Handle.GetHashCode();
		}
	}

}
