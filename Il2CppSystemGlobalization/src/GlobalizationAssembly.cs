/*
 * Gives managed code a proxy for the runtime's System.Globalization.GlobalizationAssembly class in
 * mscorlib. The static constructor resolves the native class and its method handles once. The
 * parameterless constructor allocates a native object and runs its native constructor, while the
 * pointer constructor only wraps an existing object.
 */
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Object = Il2CppSystem.Object;

namespace Il2CppSystem.Globalization;

public sealed class GlobalizationAssembly : Object
{
	private static readonly nint NativeMethodInfoPtr_GetGlobalizationResourceBytePtr_Internal_Static_ptr_Byte_Assembly_String_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe GlobalizationAssembly()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GlobalizationAssembly>.NativeClassPtr))
	{
		nint exception;
		// The native constructor runs only after il2cpp_object_new has allocated the object and
		// this(pointer) has bound the proxy to it; no arguments are passed.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		// A native exception reported through the out value is rethrown here as a managed
		// exception.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	static GlobalizationAssembly()
	{
		// The class pointer is stored first because both token lookups below read it.
		Il2CppClassPointerStore<GlobalizationAssembly>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Globalization", "GlobalizationAssembly");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GlobalizationAssembly>.NativeClassPtr);
		NativeMethodInfoPtr_GetGlobalizationResourceBytePtr_Internal_Static_ptr_Byte_Assembly_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalizationAssembly>.NativeClassPtr, 100670694);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalizationAssembly>.NativeClassPtr, 100670695);
	}

	/// <summary>
	/// Wraps an already allocated native object, with no allocation or native constructor call.
	/// </summary>
	public GlobalizationAssembly(nint pointer)
		: base(pointer)
	{
	}
}
