// Stand-in for the game's native IL2CPP runtime (GameAssembly), which can't run here. It does no
// more than IL2CPP's il2cpp_* members ask of it: a class, method or field is a handle made when it
// is first asked for; an object is zeroed native memory with its class in the first word; a method
// runs the body that the host set for its handle in Bodies.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public static unsafe class GameAssembly
{
	private const int HeaderSize = 16;

	/// <summary>
	/// Native method bodies by method handle, set by the host: (receiver, argument array) to
	/// (result, exception).
	/// </summary>
	public static readonly Dictionary<IntPtr, Func<IntPtr, IntPtr, (IntPtr Result, IntPtr Exception)>> Bodies = new();

	private static readonly Dictionary<string, IntPtr> Handles = new();

	private static readonly Dictionary<IntPtr, int> FieldCounts = new();

	private static readonly Dictionary<IntPtr, uint> FieldOffsets = new();

	/// <summary>
	/// The same question always gets the same handle.
	/// </summary>
	internal static IntPtr Handle(string question)
	{
		lock (Handles)
		{
			if (!Handles.TryGetValue(question, out IntPtr handle))
			{
				Handles[question] = handle = Handles.Count + 1;
			}
			return handle;
		}
	}

	/// <summary>
	/// Lays each field of a class one pointer-sized slot after the other behind the object
	/// header, in the order they are first resolved.
	/// </summary>
	internal static IntPtr Field(IntPtr klass, string name)
	{
		lock (Handles)
		{
			IntPtr field = Handle($"field {klass} {name}");
			if (!FieldOffsets.ContainsKey(field))
			{
				FieldCounts.TryGetValue(klass, out int count);
				FieldCounts[klass] = count + 1;
				FieldOffsets[field] = (uint)(HeaderSize + count * IntPtr.Size);
			}
			return field;
		}
	}

	internal static void il2cpp_runtime_class_init(IntPtr klass)
	{
		// The stand-in's classes have no native static initialisers to run.
	}

	internal static IntPtr il2cpp_object_new(IntPtr klass, int extraSize = 0)
	{
		int count;
		lock (Handles)
		{
			FieldCounts.TryGetValue(klass, out count);
		}
		IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(HeaderSize + count * IntPtr.Size + extraSize));
		*(IntPtr*)obj = klass;
		return obj;
	}

	internal static uint il2cpp_field_get_offset(IntPtr field)
	{
		lock (Handles)
		{
			return FieldOffsets[field];
		}
	}

	internal static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
	{
		exc = IntPtr.Zero;
		if (!Bodies.TryGetValue(method, out var body))
		{
			return IntPtr.Zero;
		}
		(IntPtr result, exc) = body(obj, (IntPtr)param);
		return result;
	}

	/// <summary>
	/// The stand-in keeps no vtables, so the method asked for is the one that runs.
	/// </summary>
	internal static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => method;

	/// <summary>
	/// A native string: the object header, its length, then its UTF-16 characters.
	/// </summary>
	internal static IntPtr il2cpp_string_new_utf16(string value)
	{
		IntPtr str = il2cpp_object_new(Handle("class mscorlib.dll System.String"), sizeof(int) + value.Length * sizeof(char));
		*(int*)(str + HeaderSize) = value.Length;
		value.CopyTo(new Span<char>((void*)(str + HeaderSize + sizeof(int)), value.Length));
		return str;
	}

	/// <summary>
	/// Reads back a string argument that the parts handed to a native method.
	/// </summary>
	public static string ReadString(IntPtr str) => str == IntPtr.Zero ? null : new string((char*)(str + HeaderSize + sizeof(int)), 0, *(int*)(str + HeaderSize));
}
