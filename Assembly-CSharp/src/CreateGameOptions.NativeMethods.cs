/*
 * Binds CreateGameOptions to its native class and to three native methods. The static constructor
 * stores the class pointer, initialises the class, then resolves the ContinueStart,
 * ContinueCoStart and constructor methods by name and return type. The pointer constructor only
 * wraps an existing native object. Because the runtime gives one handle per identical lookup, a
 * body registered under the same class, name and return type is the one these fields refer to.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

public partial class CreateGameOptions : MonoBehaviour
{
    private static readonly IntPtr NativeMethodInfoPtr_ContinueStart_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_ContinueCoStart_Private_IEnumerator_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    static CreateGameOptions()
    {
        // The class pointer is stored first because the three method lookups below read it back as
        // their class.
        Il2CppClassPointerStore<CreateGameOptions>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "", "CreateGameOptions");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CreateGameOptions>.NativeClassPtr);
        // No metadata tokens are known for these methods, so they are resolved by name.
        NativeMethodInfoPtr_ContinueStart_Private_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<CreateGameOptions>.NativeClassPtr, false, "ContinueStart", "System.Void");
        NativeMethodInfoPtr_ContinueCoStart_Private_IEnumerator_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<CreateGameOptions>.NativeClassPtr, false, "ContinueCoStart", "System.Collections.IEnumerator");
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<CreateGameOptions>.NativeClassPtr, false, ".ctor", "System.Void");
    }

    public CreateGameOptions(IntPtr pointer) : base(pointer)
    {
    }
}
