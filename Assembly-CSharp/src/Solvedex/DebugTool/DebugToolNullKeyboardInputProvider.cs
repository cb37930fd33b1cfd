/*
 * Exposes a native IL2CPP class to managed code. The static constructor resolves the native class
 * and two method handles by metadata token. The parameterless constructor allocates a native
 * object, then runs the native constructor through one of those handles.
 */
using Il2CppInterop.Runtime;
using System;

namespace Solvedex.DebugTool;

public class DebugToolNullKeyboardInputProvider : Il2CppSystem.Object
{
	private static readonly nint NativeMethodInfoPtr_GetText_Public_Virtual_Final_New_Void_String_Int32_Action_1_String_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe DebugToolNullKeyboardInputProvider()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DebugToolNullKeyboardInputProvider>.NativeClassPtr))
	{
		// Runs the native constructor on the newly allocated object; the exception slot it fills
		// is checked on the next line.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static DebugToolNullKeyboardInputProvider()
	{
		Il2CppClassPointerStore<DebugToolNullKeyboardInputProvider>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "Solvedex.DebugTool", "DebugToolNullKeyboardInputProvider");
		// Initializes the native class before its method handles are looked up.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DebugToolNullKeyboardInputProvider>.NativeClassPtr);
		NativeMethodInfoPtr_GetText_Public_Virtual_Final_New_Void_String_Int32_Action_1_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DebugToolNullKeyboardInputProvider>.NativeClassPtr, 100680070);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DebugToolNullKeyboardInputProvider>.NativeClassPtr, 100680071);
	}

	/// <summary>
	/// Wraps an existing native object by pointer, without running the native constructor.
	/// </summary>
	public DebugToolNullKeyboardInputProvider(IntPtr pointer)
		: base(pointer)
	{
	}
}
