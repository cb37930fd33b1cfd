/*
 * Exposes the runtime's System.Globalization.Punycode class to managed code: the static
 * constructor resolves the native class and its constructor once, and the instance constructors
 * either create a new native object or wrap an existing one.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
#nullable enable

namespace Il2CppSystem.Globalization;

public class Punycode : Il2CppSystem.Globalization.Bootstring
{
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    /// <summary>
    /// Allocates the native object, wraps its pointer, then runs the native constructor on it.
    /// </summary>
    public unsafe Punycode() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Punycode>.NativeClassPtr))
    {
        IntPtr ex;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out ex);
        // Rethrows any exception reported through ex.
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    static Punycode()
    {
        Il2CppClassPointerStore<Punycode>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Globalization", "Punycode");
        // Initializes the class before the method lookup and any allocation.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Punycode>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Punycode>.NativeClassPtr, 100671511);
    }

    /// <summary>
    /// Wraps an existing native object without running its constructor.
    /// </summary>
    public Punycode(IntPtr pointer) : base(pointer)
    {
    }

}
