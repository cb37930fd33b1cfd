// Plays the host's part on the stand-in runtime, setting the native bodies, then uses the proxies
// as a caller does: dotnet run --project example -- PATH
using System;
using System.Runtime.InteropServices;
using AmongUs.AnimationTestScene;
using AmongUs.QuickChat;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Unity.Services.Core.Configuration;
using UnityEngine;

// Exits with status 1 before any native work when no path is given, since the first argument is
// later passed to GetFileTextFromStreamingAssetsAsync.
if (args.Length == 0)
{
	Console.Error.WriteLine("usage: dotnet run --project example -- PATH");
	return 1;
}

// Prints a wrapper's native address in hex, or "null" for a null wrapper, which
// Il2CppObjectPool.Get returns for a zero pointer.
string Show(Il2CppObjectBase obj) => obj == null ? "null" : $"0x{obj.Pointer:X}";
// Allocates a zeroed native object of the class found by assembly, namespace and name; the same
// triple always resolves to the same class handle.
IntPtr NewObject(string assembly, string namespaze, string klass) => IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass(assembly, namespaze, klass));
// The native argument array holds one pointer-sized slot per argument, so on a 64-bit process
// index 1 reads at byte offset 8.
IntPtr Argument(IntPtr arguments, int index) => Marshal.ReadIntPtr(arguments, index * IntPtr.Size);
// Replaces any earlier body for the handle; the result always goes back with a zero exception
// pointer, so none of these calls raises Il2CppException.
void SetBody(IntPtr method, string name, Func<IntPtr, IntPtr, IntPtr> body) => GameAssembly.Bodies[method] = (obj, arguments) =>
{
	Console.WriteLine($"  native {name} on 0x{obj:X}");
	return (body(obj, arguments), IntPtr.Zero);
};

// Reading NativeClassPtr runs CreateGameOptions' static constructor first, and asking again with
// the same name and return type yields the very handles it stored.
IntPtr gameOptionsClass = Il2CppClassPointerStore<CreateGameOptions>.NativeClassPtr;
SetBody(IL2CPP.GetIl2CppMethod(gameOptionsClass, false, ".ctor", "System.Void"), "CreateGameOptions..ctor", (obj, arguments) => IntPtr.Zero);
SetBody(IL2CPP.GetIl2CppMethod(gameOptionsClass, false, "ContinueStart", "System.Void"), "ContinueStart", (obj, arguments) => IntPtr.Zero);
SetBody(IL2CPP.GetIl2CppMethod(gameOptionsClass, false, "ContinueCoStart", "System.Collections.IEnumerator"), "ContinueCoStart", (obj, arguments) => NewObject("mscorlib.dll", "System.Collections", "IEnumerator"));
// il2cpp_runtime_invoke returns zero for a handle with no body, so a call made under a different
// token gets no log line and a null result.
SetBody(IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IQuickChatPhraseCollector>.NativeClassPtr, 100678715), "Collect", (obj, arguments) =>
{
	// Slot 0 holds the context pointer and slot 1 the output list, in parameter order.
	Console.WriteLine($"    context 0x{Argument(arguments, 0):X}, output 0x{Argument(arguments, 1):X}");
	return IntPtr.Zero;
});
SetBody(IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StreamingAssetsUtils>.NativeClassPtr, 100663320), "GetFileTextFromStreamingAssetsAsync", (obj, arguments) =>
{
	// The path arrives as a native string pointer; ReadString turns its stored length and UTF-16
	// characters back into a managed string.
	Console.WriteLine($"    path \"{GameAssembly.ReadString(Argument(arguments, 0))}\"");
	return NewObject("mscorlib.dll", "System.Threading.Tasks", "Task`1");
});

var gameOptions = new CreateGameOptions();
Console.WriteLine($"CreateGameOptions {Show(gameOptions)}");
gameOptions.ContinueStart();
Console.WriteLine($"ContinueCoStart returned {Show(gameOptions.ContinueCoStart())}");

var helper = new AnimationTestScenePanelEditorVisibilityHelper();
Console.WriteLine($"root before: {Show(helper.root)}");
// Setting root writes the GameObject's pointer into the helper's native field; reading it back
// goes through the pool, which returns the wrapper already made for that pointer.
helper.root = Il2CppObjectPool.Get<GameObject>(NewObject("UnityEngine.CoreModule.dll", "UnityEngine", "GameObject"));
Console.WriteLine($"root after: {Show(helper.root)}");

// These objects are raw allocations wrapped by the pool, so no native constructor body runs for
// them.
var collector = Il2CppObjectPool.Get<IQuickChatPhraseCollector>(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<IQuickChatPhraseCollector>.NativeClassPtr));
var context = Il2CppObjectPool.Get<QuickChatContext>(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<QuickChatContext>.NativeClassPtr));
var output = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<QuickChatPhrase>>(NewObject("mscorlib.dll", "System.Collections.Generic", "List`1"));
Console.WriteLine($"Collect on {Show(collector)} with context {Show(context)}, output {Show(output)}");
collector.Collect(context, output);

Console.WriteLine($"file text task for {args[0]}: {Show(StreamingAssetsUtils.GetFileTextFromStreamingAssetsAsync(args[0]))}");

unsafe
{
	// Each byte feeds one flag in field order, so 1 0 1 1 prints Initialized True,
	// VisorBlockingHatsAllowed False, ShowForClimb True and ShowHelmets True.
	byte* native = stackalloc byte[] { 1, 0, 1, 1 };
	HatOptions hatOptions = *(HatOptions*)native;
	Console.WriteLine($"HatOptions from bytes 1 0 1 1: Initialized {hatOptions.Initialized}, VisorBlockingHatsAllowed {hatOptions.VisorBlockingHatsAllowed}, ShowForClimb {hatOptions.ShowForClimb}, ShowHelmets {hatOptions.ShowHelmets}");
}
// Zero marks a completed run, against 1 for a missing path.
return 0;
