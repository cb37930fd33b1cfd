// Replacement for Il2CppInterop.Runtime, which no registry here serves: only the members that the
// parts call, written from those calls. The il2cpp_* members hand on to the GameAssembly stand-in.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime
{
	public static unsafe class IL2CPP
	{
		public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string klass) => GameAssembly.Handle($"class {assemblyName} {namespaze}.{klass}");

		public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, uint token) => GameAssembly.Handle($"method {clazz} {token}");

		public static IntPtr GetIl2CppMethod(IntPtr clazz, bool isGeneric, string methodName, string returnTypeName) => GameAssembly.Handle($"method {clazz} {isGeneric} {methodName} {returnTypeName}");

		public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => GameAssembly.Field(clazz, fieldName);

		public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

		public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();

		/// <summary>
		/// Stores a reference into a native field; the stand-in has no garbage collector to tell.
		/// </summary>
		public static void FieldWriteWbarrierStub(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

		public static IntPtr ManagedStringToIl2Cpp(string str) => str == null ? IntPtr.Zero : GameAssembly.il2cpp_string_new_utf16(str);

		public static void il2cpp_runtime_class_init(IntPtr klass) => GameAssembly.il2cpp_runtime_class_init(klass);

		public static IntPtr il2cpp_object_new(IntPtr klass) => GameAssembly.il2cpp_object_new(klass);

		public static uint il2cpp_field_get_offset(IntPtr field) => GameAssembly.il2cpp_field_get_offset(field);

		public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc) => GameAssembly.il2cpp_runtime_invoke(method, obj, param, out exc);

		public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => GameAssembly.il2cpp_object_get_virtual_method(obj, method);
	}

	public static class Il2CppClassPointerStore<T>
	{
		public static IntPtr NativeClassPtr;

		/// <summary>
		/// Reading NativeClassPtr first runs T's static constructor, which stores T's class here.
		/// </summary>
		static Il2CppClassPointerStore() => RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
	}

	public class Il2CppException : Exception
	{
		public Il2CppException(IntPtr exception) : base($"Native exception at 0x{exception:X}")
		{
		}

		public static void RaiseExceptionIfNecessary(IntPtr returnedException)
		{
			if (returnedException != IntPtr.Zero)
			{
				throw new Il2CppException(returnedException);
			}
		}
	}
}

namespace Il2CppInterop.Runtime.InteropTypes
{
	public class Il2CppObjectBase
	{
		public Il2CppObjectBase(IntPtr pointer) => Pointer = pointer;

		public IntPtr Pointer { get; }
	}
}

namespace Il2CppInterop.Runtime.Runtime
{
	public static class Il2CppObjectPool
	{
		private static readonly Dictionary<IntPtr, Il2CppObjectBase> Wrappers = new();

		/// <summary>
		/// Null for a zero pointer; otherwise the wrapper made for that pointer the first time,
		/// through T's pointer constructor.
		/// </summary>
		public static T Get<T>(IntPtr ptr) where T : Il2CppObjectBase
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}
			lock (Wrappers)
			{
				if (!(Wrappers.TryGetValue(ptr, out Il2CppObjectBase wrapper) && wrapper is T))
				{
					Wrappers[ptr] = wrapper = (T)Activator.CreateInstance(typeof(T), ptr);
				}
				return (T)wrapper;
			}
		}
	}
}
