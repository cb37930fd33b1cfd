/*
 * Wraps the native IL2CPP CosmeticVariantGroup class so managed code can create instances and
 * invoke its native constructor.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

public class CosmeticVariantGroup : AbstractCosmeticGroup
{
	public CosmeticVariantGroup(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Allocates a new native object, binds it through the pointer constructor, then runs the
	/// native parameterless constructor and rethrows any native exception as managed.
	/// </summary>
	public unsafe CosmeticVariantGroup() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CosmeticVariantGroup>.NativeClassPtr))
	{
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(CosmeticVariantGroup.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Runs before either constructor: it resolves the class pointer and initializes the class
	/// before looking up the constructor by its metadata token.
	/// </summary>
	static CosmeticVariantGroup()
	{
		Il2CppClassPointerStore<CosmeticVariantGroup>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "", "CosmeticVariantGroup");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CosmeticVariantGroup>.NativeClassPtr);
		CosmeticVariantGroup.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CosmeticVariantGroup>.NativeClassPtr, 100665852);
	}

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
