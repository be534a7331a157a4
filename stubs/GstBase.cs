/*
 * Small stand-in for the binding's GstBase dependency, written for this project: only the GstBase
 * members that src/ calls, doing their work by P/Invoke into the native libgstbase-1.0.so.0.
 */
using System;
using System.Runtime.InteropServices;

namespace GstBase
{
	public static class Module
	{
		private const string NativeName = "libgstbase-1.0.so.0";

		public static void Initialize()
		{
			NativeLibrary.Load(NativeName);
		}
	}

	/// <summary>Managed peer of a native GstBaseSink element.</summary>
	public class BaseSink : Gst.Element
	{
		public BaseSink(Internal.BaseSinkHandle handle) : base(handle) { }
	}

	/// <summary>Managed peer of a native GstAggregator element.</summary>
	public class Aggregator : Gst.Element
	{
		public Aggregator(GObject.Internal.ObjectHandle handle) : base(handle) { }
	}

	/// <summary>Managed peer of a native GstAggregatorPad.</summary>
	public class AggregatorPad : Gst.Object
	{
		public AggregatorPad(GObject.Internal.ObjectHandle handle) : base(handle) { }
	}
}

namespace GstBase.Internal
{
	/// <summary>Holds a reference to a native GstBaseSink.</summary>
	public class BaseSinkHandle : GObject.Internal.ObjectHandle
	{
		public BaseSinkHandle(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }
	}
}
