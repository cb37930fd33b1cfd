// Plain stand-ins for the outside generated proxy classes that the parts derive from or hand on:
// each wraps a native object by its pointer and does nothing more.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
	public class Object : Il2CppObjectBase
	{
		public Object(IntPtr pointer) : base(pointer)
		{
		}
	}
}

namespace Il2CppSystem.Collections
{
	public class IEnumerator : Object
	{
		public IEnumerator(IntPtr pointer) : base(pointer)
		{
		}
	}
}

namespace Il2CppSystem.Collections.Generic
{
	public class List<T> : Object
	{
		public List(IntPtr pointer) : base(pointer)
		{
		}
	}
}

namespace Il2CppSystem.Threading.Tasks
{
	public class Task<TResult> : Object
	{
		public Task(IntPtr pointer) : base(pointer)
		{
		}
	}
}

namespace UnityEngine
{
	public class MonoBehaviour : Il2CppSystem.Object
	{
		public MonoBehaviour(IntPtr pointer) : base(pointer)
		{
		}
	}

	public class GameObject : Il2CppSystem.Object
	{
		public GameObject(IntPtr pointer) : base(pointer)
		{
		}
	}
}
