// Stand-in for Unity's engine types that this project touches. In an Il2CppInterop build every
// Unity object is a wrapper, so Object derives from Il2CppObjectBase; one made in managed code
// holds no native object. The scene is only the list of objects instantiated into it.
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime.InteropTypes;

namespace UnityEngine
{
    public class Object : Il2CppObjectBase
    {
        public Object() : base(IntPtr.Zero)
        {
        }

        public Object(IntPtr pointer) : base(pointer)
        {
        }

        public string name { get; set; }
    }

    public class MonoBehaviour : Object
    {
        public MonoBehaviour()
        {
        }

        public MonoBehaviour(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class ScriptableObject : Object
    {
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> Scene = new List<GameObject>();

        public GameObject()
        {
        }

        public GameObject(IntPtr pointer) : base(pointer)
        {
        }

        public static GameObject Find(string name)
        {
            return Scene.Find(o => o.name == name);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Image()
        {
        }

        public Image(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int handle;
    }
}
