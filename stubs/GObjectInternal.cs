/*
 * Small stand-in for the binding's GObject dependency, written for this project: object, class and
 * value handles, boxed copies and the registry that wraps native instances as the managed class
 * registered for their GType.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace GObject.Internal
{
	internal static class GObjectNative
	{
		/// <summary>
		/// As with GLib, only the Linux soname of GObject is named here, so loading works only
		/// where that file exists, unlike the binding, which maps the name for each platform.
		/// </summary>
		private const string Lib = "libgobject-2.0.so.0";
		[DllImport(Lib)] internal static extern bool g_object_is_floating(IntPtr obj);
		[DllImport(Lib)] internal static extern nuint g_type_parent(nuint type);
		[DllImport(Lib)] internal static extern nuint g_type_fundamental(nuint type);
		[DllImport(Lib)] internal static extern bool g_type_is_a(nuint type, nuint isAType);
		[DllImport(Lib)] internal static extern IntPtr g_object_ref(IntPtr obj);
		[DllImport(Lib)] internal static extern IntPtr g_object_ref_sink(IntPtr obj);
		[DllImport(Lib)] internal static extern void g_object_unref(IntPtr obj);
		[DllImport(Lib)] internal static extern IntPtr g_object_new_with_properties(nuint type, uint nProperties, string[] names, IntPtr values);
		[DllImport(Lib)] internal static extern IntPtr g_object_class_find_property(IntPtr oclass, string name);
		[DllImport(Lib)] internal static extern void g_object_get_property(IntPtr obj, string name, IntPtr value);
		[DllImport(Lib)] internal static extern void g_object_set_property(IntPtr obj, string name, IntPtr value);
		[DllImport(Lib)] internal static extern IntPtr g_value_init(IntPtr value, nuint type);
		[DllImport(Lib)] internal static extern void g_value_copy(IntPtr src, IntPtr dest);
		[DllImport(Lib)] internal static extern void g_value_unset(IntPtr value);
		[DllImport(Lib)] internal static extern bool g_value_get_boolean(IntPtr value);
		[DllImport(Lib)] internal static extern void g_value_set_boolean(IntPtr value, bool v);
		[DllImport(Lib)] internal static extern int g_value_get_int(IntPtr value);
		[DllImport(Lib)] internal static extern void g_value_set_int(IntPtr value, int v);
		[DllImport(Lib)] internal static extern uint g_value_get_uint(IntPtr value);
		[DllImport(Lib)] internal static extern void g_value_set_uint(IntPtr value, uint v);
		[DllImport(Lib)] internal static extern long g_value_get_int64(IntPtr value);
		[DllImport(Lib)] internal static extern void g_value_set_int64(IntPtr value, long v);
		[DllImport(Lib)] internal static extern ulong g_value_get_uint64(IntPtr value);
		[DllImport(Lib)] internal static extern void g_value_set_uint64(IntPtr value, ulong v);
		[DllImport(Lib)] internal static extern double g_value_get_double(IntPtr value);
		[DllImport(Lib)] internal static extern void g_value_set_double(IntPtr value, double v);
		[DllImport(Lib)] internal static extern IntPtr g_value_get_string(IntPtr value);
		[DllImport(Lib)] internal static extern void g_value_set_string(IntPtr value, string? v);
		[DllImport(Lib)] internal static extern int g_value_get_enum(IntPtr value);
		[DllImport(Lib)] internal static extern void g_value_set_enum(IntPtr value, int v);
		[DllImport(Lib)] internal static extern uint g_value_get_flags(IntPtr value);
		[DllImport(Lib)] internal static extern void g_value_set_flags(IntPtr value, uint v);
		[DllImport(Lib)] internal static extern IntPtr g_value_dup_boxed(IntPtr value);
		[DllImport(Lib)] internal static extern void g_value_set_boxed(IntPtr value, IntPtr v);
		[DllImport(Lib)] internal static extern IntPtr g_boxed_copy(nuint type, IntPtr boxed);
		[DllImport(Lib)] internal static extern void g_boxed_free(nuint type, IntPtr boxed);
	}

	public static class Functions
	{
		public static IntPtr BoxedCopy(nuint boxedType, IntPtr srcBoxed) => GObjectNative.g_boxed_copy(boxedType, srcBoxed);
		public static void BoxedFree(nuint boxedType, IntPtr boxed) => GObjectNative.g_boxed_free(boxedType, boxed);
	}

	/// <summary>
	/// Holds one reference to a native GObject. With ownsHandle the reference passed in is taken
	/// over (a floating one is sunk); without it a new reference is added. Release unrefs.
	/// </summary>
	public class ObjectHandle : SafeHandle
	{
		public ObjectHandle(IntPtr handle, bool ownsHandle) : base(IntPtr.Zero, true)
		{
			if (handle == IntPtr.Zero)
				throw new ArgumentNullException(nameof(handle), "A native object handle may not be null");
			if (!ownsHandle)
				GObjectNative.g_object_ref(handle);
			else if (GObjectNative.g_object_is_floating(handle))
				GObjectNative.g_object_ref_sink(handle);
			SetHandle(handle);
		}

		public override bool IsInvalid => handle == IntPtr.Zero;

		/// <summary>Creates a native object of the given type with the construct arguments.</summary>
		public static IntPtr Construct(Type type, ConstructArgument[] constructArguments)
		{
			var names = new string[constructArguments.Length];
			var size = constructArguments.Length * ValueOwnedHandle.Size;
			var values = Marshal.AllocHGlobal(Math.Max(size, 1));
			try
			{
				for (var i = 0; i < constructArguments.Length; i++)
				{
					names[i] = constructArguments[i].Name;
					var src = constructArguments[i].Value.Handle.DangerousGetHandle();
					var dest = values + i * ValueOwnedHandle.Size;
					Marshal.Copy(new byte[ValueOwnedHandle.Size], 0, dest, ValueOwnedHandle.Size);
					GObjectNative.g_value_init(dest, (nuint) (ulong) Marshal.ReadInt64(src));
					GObjectNative.g_value_copy(src, dest);
				}
				return GObjectNative.g_object_new_with_properties(type.Value, (uint) names.Length, names, values);
			}
			finally
			{
				for (var i = 0; i < constructArguments.Length; i++)
					GObjectNative.g_value_unset(values + i * ValueOwnedHandle.Size);
				Marshal.FreeHGlobal(values);
			}
		}

		protected override bool ReleaseHandle()
		{
			GObjectNative.g_object_unref(handle);
			return true;
		}
	}

	/// <summary>A GObjectClass pointer; classes live as long as their type, so it frees nothing.</summary>
	public class ObjectClassHandle : SafeHandle
	{
		public ObjectClassHandle() : base(IntPtr.Zero, false) { }
		public ObjectClassHandle(IntPtr ptr) : base(IntPtr.Zero, false) { SetHandle(ptr); }
		public override bool IsInvalid => handle == IntPtr.Zero;
		protected override bool ReleaseHandle() => true;
	}

	public abstract class ValueHandle : SafeHandle
	{
		protected ValueHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }
		public override bool IsInvalid => handle == IntPtr.Zero;
	}

	/// <summary>A GValue in GLib memory that this handle unsets and frees.</summary>
	public class ValueOwnedHandle : ValueHandle
	{
		/// <summary>
		/// Fixed at the size of a GValue on 64-bit platforms, and this stub reads every GType as an
		/// 8-byte value (here, in Construct, OwnedCopy and IsFlags); the real binding takes these
		/// sizes from the native struct layout rather than a constant.
		/// </summary>
		internal const int Size = 24;

		public ValueOwnedHandle() : base(true) { }
		public ValueOwnedHandle(IntPtr ptr) : base(true) { SetHandle(ptr); }

		/// <summary>A new GValue initialised to the given type.</summary>
		public static ValueOwnedHandle Create(nuint type)
		{
			var ptr = GLib.Functions.Malloc((UIntPtr) Size);
			GObjectNative.g_value_init(ptr, type);
			return new ValueOwnedHandle(ptr);
		}

		/// <summary>
		/// Converts only bool, int, uint, long, ulong, double, string, enum and flags types and
		/// Gst.Structure; any other type, an object for example, throws NotSupportedException here,
		/// although a GValue can hold any registered type.
		/// </summary>
		internal static object Read(ValueHandle value, System.Type type)
		{
			var v = value.DangerousGetHandle();
			if (type == typeof(bool)) return GObjectNative.g_value_get_boolean(v);
			if (type == typeof(int)) return GObjectNative.g_value_get_int(v);
			if (type == typeof(uint)) return GObjectNative.g_value_get_uint(v);
			if (type == typeof(long)) return GObjectNative.g_value_get_int64(v);
			if (type == typeof(ulong)) return GObjectNative.g_value_get_uint64(v);
			if (type == typeof(double)) return GObjectNative.g_value_get_double(v);
			if (type == typeof(string)) return Marshal.PtrToStringUTF8(GObjectNative.g_value_get_string(v))!;
			if (type.IsEnum)
				return Enum.ToObject(type, IsFlags(v) ? GObjectNative.g_value_get_flags(v) : (object) GObjectNative.g_value_get_enum(v));
			if (type == typeof(Gst.Structure))
			{
				var boxed = GObjectNative.g_value_dup_boxed(v);
				return boxed == IntPtr.Zero ? null! : new Gst.Structure(new Gst.Internal.StructureOwnedHandle(boxed));
			}
			throw new NotSupportedException($"Properties of type {type} are not supported");
		}

		internal static void Write(ValueHandle value, object? managed)
		{
			var v = value.DangerousGetHandle();
			switch (managed)
			{
				case bool b: GObjectNative.g_value_set_boolean(v, b); break;
				case int i: GObjectNative.g_value_set_int(v, i); break;
				case uint u: GObjectNative.g_value_set_uint(v, u); break;
				case long l: GObjectNative.g_value_set_int64(v, l); break;
				case ulong ul: GObjectNative.g_value_set_uint64(v, ul); break;
				case double d: GObjectNative.g_value_set_double(v, d); break;
				case string s: GObjectNative.g_value_set_string(v, s); break;
				case Enum e when IsFlags(v): GObjectNative.g_value_set_flags(v, Convert.ToUInt32(e)); break;
				case Enum e: GObjectNative.g_value_set_enum(v, Convert.ToInt32(e)); break;
				case Gst.Structure s: GObjectNative.g_value_set_boxed(v, s.Handle.DangerousGetHandle()); break;
				case null: GObjectNative.g_value_set_boxed(v, IntPtr.Zero); break;
				default: throw new NotSupportedException($"Properties of type {managed.GetType()} are not supported");
			}
		}

		// G_TYPE_FLAGS is fundamental type 13, shifted by G_TYPE_FUNDAMENTAL_SHIFT (2).
		private static bool IsFlags(IntPtr v) => GObjectNative.g_type_fundamental((nuint) (ulong) Marshal.ReadInt64(v)) == 13 << 2;

		protected override bool ReleaseHandle()
		{
			GObjectNative.g_value_unset(handle);
			GLib.Functions.Free(handle);
			return true;
		}
	}

	public class ValueUnownedHandle : ValueHandle
	{
		public ValueUnownedHandle() : base(false) { }
		public ValueUnownedHandle(IntPtr ptr) : base(false) { SetHandle(ptr); }

		/// <summary>A copy of the GValue that the returned handle owns.</summary>
		public ValueOwnedHandle OwnedCopy()
		{
			var copy = ValueOwnedHandle.Create((nuint) (ulong) Marshal.ReadInt64(handle));
			GObjectNative.g_value_copy(handle, copy.DangerousGetHandle());
			return copy;
		}

		protected override bool ReleaseHandle() => true;
	}

	/// <summary>Maps native GTypes to the managed classes that wrap their instances.</summary>
	public static class TypeDictionary
	{
		internal static readonly Dictionary<nuint, (System.Type Managed, Func<IntPtr, bool, object> Create)> Entries = new();

		public static void Add<T>() where T : GTypeProvider, InstanceFactory
		{
			lock (Entries)
				Entries[T.GetGType().Value] = (typeof(T), T.Create);
		}
	}

	public static class InstanceWrapper
	{
		/// <summary>
		/// Wraps a native instance as the managed class registered for its type or its nearest
		/// registered parent, else for an interface it implements, as long as that class is a T.
		/// </summary>
		public static T WrapHandle<T>(IntPtr handle, bool ownedRef) where T : class, InstanceFactory
		{
			if (handle == IntPtr.Zero)
				throw new NullReferenceException($"Native code returned null where a {typeof(T).Name} was expected");
			// GTypeInstance starts with its class pointer, and a GTypeClass with its GType.
			var type = (nuint) (ulong) Marshal.ReadInt64(Marshal.ReadIntPtr(handle));
			lock (TypeDictionary.Entries)
			{
				for (var t = type; t != 0; t = GObjectNative.g_type_parent(t))
					if (TypeDictionary.Entries.TryGetValue(t, out var entry) && typeof(T).IsAssignableFrom(entry.Managed))
						return (T) entry.Create(handle, ownedRef);
				foreach (var (gtype, entry) in TypeDictionary.Entries)
					if (entry.Managed.IsAssignableTo(typeof(T)) && GObjectNative.g_type_is_a(type, gtype))
						return (T) entry.Create(handle, ownedRef);
			}
			return (T) T.Create(handle, ownedRef);
		}

		public static T? WrapNullableHandle<T>(IntPtr handle, bool ownedRef) where T : class, InstanceFactory
			=> handle == IntPtr.Zero ? null : WrapHandle<T>(handle, ownedRef);
	}
}
