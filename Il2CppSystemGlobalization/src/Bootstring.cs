/*
 * Wraps a native System.Globalization.Bootstring object from mscorlib.dll by pointer, resolving
 * and initialising that class in the static constructor.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Globalization;

public class Bootstring : Il2CppSystem.Object
{
    static Bootstring()
    {
        Il2CppClassPointerStore<Bootstring>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Globalization", "Bootstring");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Bootstring>.NativeClassPtr);
    }

    public Bootstring(IntPtr pointer) : base(pointer)
    {
    }
}
