/*
 * Checks the proxies by installing native method bodies in GameAssembly.Bodies, calling the proxy,
 * and comparing what the body saw or returned. Helpers resolve method handles by token or, for
 * CreateGameOptions, by name and return type. Each body either records its receiver and arguments
 * or hands back a prepared pointer. Bodies live in one shared static dictionary, so each test sets
 * the body for every handle it relies on before making the call.
 */
using System;
using AmongUs.AnimationTestScene;
using AmongUs.QuickChat;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Globalization;
using Solvedex.DebugTool;
using Unity.Services.Core.Configuration;
using UnityEngine;
using Xunit;

public unsafe class ProxyTests
{
	/// <summary>
	/// Reading NativeClassPtr runs T's static constructor, so the class handle exists before the
	/// token lookup builds its key from it.
	/// </summary>
	private static IntPtr Method<T>(uint token) => IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<T>.NativeClassPtr, token);

	private static IntPtr CreateGameOptionsMethod(string name, string returnType) => IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<CreateGameOptions>.NativeClassPtr, false, name, returnType);

	/// <summary>
	/// Allocates a zeroed native object of T's class and wraps it through the pool, skipping any
	/// native constructor.
	/// </summary>
	private static T Native<T>() where T : Il2CppObjectBase => Il2CppObjectPool.Get<T>(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<T>.NativeClassPtr));

	/// <summary>
	/// Installs a body that captures its receiver on the constructor handle, then checks that the
	/// new wrapper points at that receiver and that the object's first word is T's class, as
	/// il2cpp_object_new writes it.
	/// </summary>
	private static void AssertConstructed<T>(IntPtr ctor, Func<T> create) where T : Il2CppObjectBase
	{
		IntPtr receiver = IntPtr.Zero;
		GameAssembly.Bodies[ctor] = (obj, args) => (receiver = obj, IntPtr.Zero);
		T created = create();
		Assert.Equal(created.Pointer, receiver);
		Assert.Equal(Il2CppClassPointerStore<T>.NativeClassPtr, *(IntPtr*)created.Pointer);
	}

	[Fact]
	public void ConstructorsRunTheNativeConstructorOnAnObjectOfTheirOwnClass()
	{
		AssertConstructed(Method<GlobalizationAssembly>(100670695), () => new GlobalizationAssembly());
		AssertConstructed(Method<Punycode>(100671511), () => new Punycode());
		AssertConstructed(Method<CosmeticVariantGroup>(100665852), () => new CosmeticVariantGroup());
		AssertConstructed(Method<DebugToolNullKeyboardInputProvider>(100680071), () => new DebugToolNullKeyboardInputProvider());
		AssertConstructed(Method<AnimationTestScenePanelEditorVisibilityHelper>(100679730), () => new AnimationTestScenePanelEditorVisibilityHelper());
		AssertConstructed(CreateGameOptionsMethod(".ctor", "System.Void"), () => new CreateGameOptions());
	}

	[Fact]
	public void GetFileTextFromStreamingAssetsAsyncHandsOnThePathAndWrapsTheTask()
	{
		IntPtr task = IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Threading.Tasks", "Task`1"));
		// Returns the task only when the first argument slot decodes to "config.json", so any
		// other path yields zero, which the second call expects as null.
		GameAssembly.Bodies[Method<StreamingAssetsUtils>(100663320)] = (obj, args) => (GameAssembly.ReadString(*(IntPtr*)args) == "config.json" ? task : IntPtr.Zero, IntPtr.Zero);
		Assert.Equal(task, StreamingAssetsUtils.GetFileTextFromStreamingAssetsAsync("config.json").Pointer);
		Assert.Null(StreamingAssetsUtils.GetFileTextFromStreamingAssetsAsync("missing.json"));
	}

	[Fact]
	public void RootIsTheGameObjectLastSet()
	{
		var helper = new AnimationTestScenePanelEditorVisibilityHelper();
		// A freshly allocated object has zeroed fields, so root starts null.
		Assert.Null(helper.root);
		var gameObject = Native<GameObject>();
		helper.root = gameObject;
		// The same instance comes back, not just the same pointer, because the pool returns the
		// wrapper Native made for that pointer.
		Assert.Same(gameObject, helper.root);
		helper.root = null;
		Assert.Null(helper.root);
	}

	[Fact]
	public void CollectHandsTheNativeMethodItsReceiverAndArguments()
	{
		var collector = Native<IQuickChatPhraseCollector>();
		var context = Native<QuickChatContext>();
		var output = Native<Il2CppSystem.Collections.Generic.List<QuickChatPhrase>>();
		IntPtr[] handed = null;
		GameAssembly.Bodies[Method<IQuickChatPhraseCollector>(100678715)] = (obj, args) =>
		{
			// The receiver comes separately from the argument array, whose slots hold the context
			// and then the output list.
			handed = [obj, ((IntPtr*)args)[0], ((IntPtr*)args)[1]];
			return (IntPtr.Zero, IntPtr.Zero);
		};
		collector.Collect(context, output);
		Assert.Equal([collector.Pointer, context.Pointer, output.Pointer], handed);
	}

	[Fact]
	public void ContinueStartAndContinueCoStartRunOnTheirReceiver()
	{
		var options = new CreateGameOptions();
		IntPtr started = IntPtr.Zero;
		IntPtr enumerator = IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections", "IEnumerator"));
		GameAssembly.Bodies[CreateGameOptionsMethod("ContinueStart", "System.Void")] = (obj, args) => (started = obj, IntPtr.Zero);
		// Returns the enumerator only for the receiver created here; any other receiver gets zero,
		// so a null wrapper would fail at the Pointer access.
		GameAssembly.Bodies[CreateGameOptionsMethod("ContinueCoStart", "System.Collections.IEnumerator")] = (obj, args) => (obj == options.Pointer ? enumerator : IntPtr.Zero, IntPtr.Zero);
		options.ContinueStart();
		Assert.Equal(options.Pointer, started);
		Assert.Equal(enumerator, options.ContinueCoStart().Pointer);
	}

	[Fact]
	public void ANativeExceptionIsRaisedAsIl2CppException()
	{
		IntPtr exception = IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Exception"));
		GameAssembly.Bodies[Method<Punycode>(100671511)] = (obj, args) => (IntPtr.Zero, exception);
		// The constructor body returns a non-zero exception pointer, which must surface as
		// Il2CppException rather than as a wrapper.
		Assert.Throws<Il2CppException>(() => new Punycode());
	}

	[Fact]
	public void HatOptionsReadsEachFlagFromItsOwnByte()
	{
		byte* native = stackalloc byte[] { 0, 1, 0, 1 };
		var options = (HatOptions*)native;
		// Each flag reads its own byte in field order: byte 1 drives VisorBlockingHatsAllowed and
		// byte 3 drives ShowHelmets.
		Assert.Equal([false, true, false, true], [options->Initialized, options->VisorBlockingHatsAllowed, options->ShowForClimb, options->ShowHelmets]);
		options->ShowForClimb = true;
		// Setting ShowForClimb changes only byte 2 and leaves the other three as they were.
		Assert.Equal([0, 1, 1, 1], new ReadOnlySpan<byte>(native, 4).ToArray());
	}
}
