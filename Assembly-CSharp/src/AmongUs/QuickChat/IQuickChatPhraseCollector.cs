/*
 * Lets managed code call the native Collect method of this IL2CPP class, with the native class and
 * method resolved once in the static constructor and each call dispatched to the override of the
 * actual object.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace AmongUs.QuickChat {
	public class IQuickChatPhraseCollector : Il2CppObjectBase
	{
		private static readonly IntPtr NativeMethodInfoPtr_Collect_Public_Abstract_Virtual_New_Void_QuickChatContext_List_1_QuickChatPhrase_0;
		public unsafe virtual void Collect(QuickChatContext context, Il2CppSystem.Collections.Generic.List<QuickChatPhrase> output)
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* args = stackalloc IntPtr[2];
			args[0] = IL2CPP.Il2CppObjectBaseToPtr(context);
			args[1] = IL2CPP.Il2CppObjectBaseToPtr(output);
			// Resolving the override on the object itself, not the base method, makes a native
			// subclass's own Collect run.
			IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Collect_Public_Abstract_Virtual_New_Void_QuickChatContext_List_1_QuickChatPhrase_0);
			IntPtr exception;
			IL2CPP.il2cpp_runtime_invoke(method, self, (void**)args, out exception);
			// Turns any exception reported by the native invoke into a managed throw, so failures
			// surface to the caller.
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		static IQuickChatPhraseCollector()
		{
			Il2CppClassPointerStore<IQuickChatPhraseCollector>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "AmongUs.QuickChat", "IQuickChatPhraseCollector");
			IQuickChatPhraseCollector.NativeMethodInfoPtr_Collect_Public_Abstract_Virtual_New_Void_QuickChatContext_List_1_QuickChatPhrase_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IQuickChatPhraseCollector>.NativeClassPtr, 100678715);
		}

		/// <summary>
		/// Wraps an existing native object at the given pointer.
		/// </summary>
		public IQuickChatPhraseCollector(IntPtr pointer) : base(pointer)
		{
		}
	}
}
