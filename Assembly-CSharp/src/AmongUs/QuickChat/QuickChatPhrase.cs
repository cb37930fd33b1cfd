/*
 * Wraps a native QuickChatPhrase by its pointer after the static constructor resolves and
 * initialises its class in Assembly-CSharp.dll.
 */
using System;
using Il2CppInterop.Runtime;

namespace AmongUs.QuickChat {
	public class QuickChatPhrase : Il2CppSystem.Object
	{
		static QuickChatPhrase()
		{
			Il2CppClassPointerStore<QuickChatPhrase>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "AmongUs.QuickChat", "QuickChatPhrase");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<QuickChatPhrase>.NativeClassPtr);
		}

		public QuickChatPhrase(IntPtr pointer) : base(pointer)
		{
		}
	}
}
