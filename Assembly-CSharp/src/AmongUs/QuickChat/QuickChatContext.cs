/*
 * Gives managed code a handle on a native QuickChatContext object: the static constructor resolves
 * and initialises its class, and the constructor only stores the pointer.
 */
using System;
using Il2CppInterop.Runtime;

namespace AmongUs.QuickChat {
	public class QuickChatContext : Il2CppSystem.Object
	{
		static QuickChatContext()
		{
			Il2CppClassPointerStore<QuickChatContext>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "AmongUs.QuickChat", "QuickChatContext");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<QuickChatContext>.NativeClassPtr);
		}

		public QuickChatContext(IntPtr pointer) : base(pointer)
		{
		}
	}
}
