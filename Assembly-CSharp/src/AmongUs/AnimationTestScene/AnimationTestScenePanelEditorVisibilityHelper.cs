/*
 * Exposes a native IL2CPP object as a MonoBehaviour proxy: the static constructor resolves the
 * native class, the root field and the native constructor once, and instance members then work
 * through those cached handles.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace AmongUs.AnimationTestScene;

public class AnimationTestScenePanelEditorVisibilityHelper : MonoBehaviour
{
	private static readonly IntPtr NativeFieldInfoPtr_root;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe AnimationTestScenePanelEditorVisibilityHelper()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnimationTestScenePanelEditorVisibilityHelper>.NativeClassPtr))
	{
		IntPtr exception;
		// Runs the native constructor on the object the chained constructor just allocated; a
		// native exception comes back in exception and is rethrown next.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public unsafe GameObject root
	{
		get
		{
			// The field's address is the object's native address plus its runtime-resolved offset.
			IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_root);
			IntPtr objectPtr = *(IntPtr*)fieldPtr;
			// A zero pointer maps to null; otherwise the pool supplies a managed GameObject
			// wrapper.
			return objectPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<GameObject>(objectPtr);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the write-barrier stub instead of a raw pointer write.
			IL2CPP.FieldWriteWbarrierStub(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_root), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Wraps an existing native object without running the native constructor.
	/// </summary>
	public AnimationTestScenePanelEditorVisibilityHelper(IntPtr pointer)
		: base(pointer)
	{
	}

	static AnimationTestScenePanelEditorVisibilityHelper()
	{
		Il2CppClassPointerStore<AnimationTestScenePanelEditorVisibilityHelper>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "AmongUs.AnimationTestScene", "AnimationTestScenePanelEditorVisibilityHelper");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimationTestScenePanelEditorVisibilityHelper>.NativeClassPtr);
		NativeFieldInfoPtr_root = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationTestScenePanelEditorVisibilityHelper>.NativeClassPtr, "root");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationTestScenePanelEditorVisibilityHelper>.NativeClassPtr, 100679730u);
	}
}
