/*
 * Wraps a native AbstractCosmeticGroup object by its pointer; the static constructor first looks
 * up and initialises that IL2CPP class from Assembly-CSharp.dll.
 */
using System;
using Il2CppInterop.Runtime;

public abstract class AbstractCosmeticGroup : Il2CppSystem.Object
{
	static AbstractCosmeticGroup()
	{
		Il2CppClassPointerStore<AbstractCosmeticGroup>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "", "AbstractCosmeticGroup");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractCosmeticGroup>.NativeClassPtr);
	}

	public AbstractCosmeticGroup(IntPtr pointer) : base(pointer)
	{
	}
}
