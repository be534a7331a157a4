/*
 * Holds a primaries identifier together with eight double coordinates, Wx through By, each stored
 * in and read from the native structure on every access. The coordinates come in x and y pairs for
 * W, R, G and B. Nothing in the wrapper checks their ranges or ties them to the Primaries value.
 * Equality and hashing follow the handle, not the stored numbers.
 */
namespace GstVideo {
	using System;
	using GLib;
	using GstVideo.Internal;

	public sealed class VideoColorPrimariesInfo {
		public GstVideo.Internal.VideoColorPrimariesInfoOwnedHandle Handle { get; }

		public VideoColorPrimariesInfo(GstVideo.Internal.VideoColorPrimariesInfoOwnedHandle handle)
		{
			Handle = handle;
		}

		/// <summary>
		/// Creates a new native structure through the handle's Create method.
		/// </summary>
		public VideoColorPrimariesInfo() : this(GstVideo.Internal.VideoColorPrimariesInfoOwnedHandle.Create()) {}

		public GstVideo.VideoColorPrimaries Primaries {
			get => Handle.GetPrimaries();
			set => Handle.SetPrimaries(value);
		}

		public double Wx {
			get => Handle.GetWx();
			set => Handle.SetWx(value);
		}

		public double Wy {
			get => Handle.GetWy();
			set => Handle.SetWy(value);
		}

		public double Rx {
			get => Handle.GetRx();
			set => Handle.SetRx(value);
		}

		public double Ry {
			get => Handle.GetRy();
			set => Handle.SetRy(value);
		}

		public double Gx {
			get => Handle.GetGx();
			set => Handle.SetGx(value);
		}

		public double Gy {
			get => Handle.GetGy();
			set => Handle.SetGy(value);
		}

		public double Bx {
			get => Handle.GetBx();
			set => Handle.SetBx(value);
		}

		public double By {
			get => Handle.GetBy();
			set => Handle.SetBy(value);
		}


		public bool Equals(VideoColorPrimariesInfo other)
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
			if (obj is VideoColorPrimariesInfo h)
				return Equals(h);
			return false;
		}

		public override int GetHashCode()
		{
			return Handle.GetHashCode();
		}
	}

}
