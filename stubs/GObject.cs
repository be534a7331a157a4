/*
 * Small stand-in for the binding's GObject dependency, written for this project: the type id,
 * object base class, values, properties and the wrapper registry that src/ uses, doing their work
 * by P/Invoke into the native libgobject-2.0.so.0.
 */
using System;
using System.Runtime.InteropServices;
using GObject.Internal;

namespace GObject
{
	/// <summary>A native GType id.</summary>
	public readonly struct Type : IEquatable<Type>
	{
		public nuint Value { get; }
		private Type(nuint value) { Value = value; }
		public static explicit operator Type(nuint value) => new(value);
		public static explicit operator nuint(Type type) => type.Value;
		public bool Equals(Type other) => Value == other.Value;
		public override bool Equals(object? obj) => obj is Type t && Equals(t);
		public override int GetHashCode() => Value.GetHashCode();
	}

	/// <summary>A managed class or interface that knows its native GType.</summary>
	public interface GTypeProvider
	{
		static abstract Type GetGType();
	}

	/// <summary>A managed class that can wrap a native instance pointer.</summary>
	public interface InstanceFactory
	{
		static abstract object Create(IntPtr handle, bool ownsHandle);
	}

	public interface NativeObject
	{
		ObjectHandle Handle { get; }
	}

	/// <summary>Names the handle class that a wrapper is built on.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class HandleAttribute<T> : Attribute where T : SafeHandle { }

	/// <summary>Managed peer of a native GObject; holds one reference to it.</summary>
	public class Object : NativeObject, IDisposable
	{
		public ObjectHandle Handle { get; }
		public Object(ObjectHandle handle) { Handle = handle; }
		public void Dispose() => Handle.Dispose();
	}

	/// <summary>A GObjectClass structure, as handed to class-setup code.</summary>
	public sealed class ObjectClass
	{
		public ObjectClassHandle Handle { get; }
		public ObjectClass(ObjectClassHandle handle) { Handle = handle; }
	}

	/// <summary>A named value for a property, set when a native object is constructed.</summary>
	public sealed class ConstructArgument
	{
		public string Name { get; }
		public Value Value { get; }
		public ConstructArgument(string name, Value value) { Name = name; Value = value; }
	}

	/// <summary>A native GValue.</summary>
	public sealed class Value : IDisposable
	{
		public ValueHandle Handle { get; }
		public Value(ValueHandle handle) { Handle = handle; }
		public void Dispose() => Handle.Dispose();
	}

	/// <summary>
	/// Reads and writes the native property <c>nativeName</c> of an object through
	/// g_object_get_property and g_object_set_property, converting by the property's value type.
	/// </summary>
	public sealed class Property<T, O> where O : NativeObject
	{
		public string Name { get; }
		public string ManagedName { get; }

		public Property(string nativeName, string managedName)
		{
			Name = nativeName;
			ManagedName = managedName;
		}

		public T Get(O obj)
		{
			using var value = ValueOwnedHandle.Create(PropertyType(obj));
			GObjectNative.g_object_get_property(obj.Handle.DangerousGetHandle(), Name, value.DangerousGetHandle());
			return (T) ValueOwnedHandle.Read(value, typeof(T));
		}

		public void Set(O obj, T value)
		{
			using var native = ValueOwnedHandle.Create(PropertyType(obj));
			ValueOwnedHandle.Write(native, value);
			GObjectNative.g_object_set_property(obj.Handle.DangerousGetHandle(), Name, native.DangerousGetHandle());
		}

		private nuint PropertyType(O obj)
		{
			var instance = obj.Handle.DangerousGetHandle();
			var pspec = GObjectNative.g_object_class_find_property(Marshal.ReadIntPtr(instance), Name);
			if (pspec == IntPtr.Zero)
				throw new ArgumentException($"The object has no property \"{Name}\"");
			// GParamSpec: GTypeInstance, name, flags (padded to 8), then value_type.
			return (nuint) (ulong) Marshal.ReadInt64(pspec, 24);
		}
	}
}
