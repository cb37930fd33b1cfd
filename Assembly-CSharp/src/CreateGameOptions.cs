/*
 * Forwards each call to a native IL2CPP method through its stored method-info pointer, passing
 * this object's native pointer and no arguments. After every invoke, any native exception is
 * turned into a managed one.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

public partial class CreateGameOptions : MonoBehaviour
{
    public unsafe void ContinueStart()
    {
        IL2CPP.il2cpp_runtime_invoke(CreateGameOptions.NativeMethodInfoPtr_ContinueStart_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        // Checks the exception pointer filled in by the invoke and throws if it is set.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    public unsafe Il2CppSystem.Collections.IEnumerator ContinueCoStart()
    {
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(CreateGameOptions.NativeMethodInfoPtr_ContinueCoStart_Private_IEnumerator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // A zero native pointer becomes null; otherwise the pointer is wrapped through the object
        // pool.
        return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(result);
    }

    /// <summary>
    /// The chained constructor allocates the native object first, so the native constructor call
    /// below has an instance to run on.
    /// </summary>
    public unsafe CreateGameOptions() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CreateGameOptions>.NativeClassPtr))
    {
        IL2CPP.il2cpp_runtime_invoke(CreateGameOptions.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
}
