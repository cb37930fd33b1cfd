/*
 * Presents a four-flag native IL2CPP value type as a managed struct, and resolves its native class
 * and field handles once, on first use of the type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

/// <summary>
/// The explicit offsets 0 to 3 place the four bools in consecutive single bytes, in declaration
/// order.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct HatOptions
{
	/// <summary>
	/// These hold native field handles, filled by name lookups in the static constructor.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_Initialized;

	private static readonly nint NativeFieldInfoPtr_VisorBlockingHatsAllowed;

	private static readonly nint NativeFieldInfoPtr_ShowForClimb;

	private static readonly nint NativeFieldInfoPtr_ShowHelmets;

	[FieldOffset(0)]
	public bool Initialized;

	[FieldOffset(1)]
	public bool VisorBlockingHatsAllowed;

	[FieldOffset(2)]
	public bool ShowForClimb;

	[FieldOffset(3)]
	public bool ShowHelmets;

	static HatOptions()
	{
		Il2CppClassPointerStore<HatOptions>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "", "HatOptions");
		nint classPtr = Il2CppClassPointerStore<HatOptions>.NativeClassPtr;
		// The class pointer is stored and initialized before any field lookup, because every
		// lookup uses classPtr.
		IL2CPP.il2cpp_runtime_class_init(classPtr);
		NativeFieldInfoPtr_Initialized = IL2CPP.GetIl2CppField(classPtr, "Initialized");
		NativeFieldInfoPtr_VisorBlockingHatsAllowed = IL2CPP.GetIl2CppField(classPtr, "VisorBlockingHatsAllowed");
		NativeFieldInfoPtr_ShowForClimb = IL2CPP.GetIl2CppField(classPtr, "ShowForClimb");
		NativeFieldInfoPtr_ShowHelmets = IL2CPP.GetIl2CppField(classPtr, "ShowHelmets");
	}
}
