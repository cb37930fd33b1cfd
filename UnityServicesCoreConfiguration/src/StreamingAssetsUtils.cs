/*
 * Exposes a native IL2CPP class whose static method reads a streaming-assets file as text
 * asynchronously. The static constructor resolves the class and method pointers once, and the call
 * method uses them to pass the path, invoke the native method and wrap the returned task.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
namespace Unity.Services.Core.Configuration
{
    public abstract class StreamingAssetsUtils : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_GetFileTextFromStreamingAssetsAsync_Public_Static_Task_1_String_String_0;

        static StreamingAssetsUtils()
        {
            Il2CppClassPointerStore<StreamingAssetsUtils>.NativeClassPtr = IL2CPP.GetIl2CppClass("Unity.Services.Core.Configuration.dll", "Unity.Services.Core.Configuration", "StreamingAssetsUtils");
            // Runs the native class initializer before the method pointer is looked up and used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StreamingAssetsUtils>.NativeClassPtr);
            StreamingAssetsUtils.NativeMethodInfoPtr_GetFileTextFromStreamingAssetsAsync_Public_Static_Task_1_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StreamingAssetsUtils>.NativeClassPtr, 100663320);
        }

        /// <summary>
        /// Wraps an existing native object pointer rather than creating a new object.
        /// </summary>
        public StreamingAssetsUtils(IntPtr pointer) : base(pointer)
        {
        }

        public static unsafe Il2CppSystem.Threading.Tasks.Task<System.String> GetFileTextFromStreamingAssetsAsync(System.String path)
        {
            IntPtr exception;
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.ManagedStringToIl2Cpp(path);
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(StreamingAssetsUtils.NativeMethodInfoPtr_GetFileTextFromStreamingAssetsAsync_Public_Static_Task_1_String_String_0, IntPtr.Zero, (void**)args, out exception);
            // Any native exception is rethrown here, before the result pointer is read.
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // A zero pointer gives null instead of a task wrapper.
            return (result == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Threading.Tasks.Task<string>>(result);
        }
    }
}
