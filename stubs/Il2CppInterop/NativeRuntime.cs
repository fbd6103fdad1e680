// Stand-in for the game's native IL2CPP runtime metadata: classes, fields and methods that the
// IL2CPP stand-in hands out as pointers (GC handles). Objects themselves live in unmanaged memory,
// a header holding the class pointer followed by one pointer-sized slot per field; they are never
// freed.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;

namespace Il2CppNative
{
    public abstract class NativeHandle
    {
        protected NativeHandle()
        {
            Ptr = GCHandle.ToIntPtr(GCHandle.Alloc(this));
        }

        public IntPtr Ptr { get; }

        public static T From<T>(IntPtr pointer)
        {
            return (T)GCHandle.FromIntPtr(pointer).Target;
        }
    }

    public sealed class NativeField : NativeHandle
    {
        public NativeField(int offset)
        {
            Offset = offset;
        }

        public int Offset { get; }
    }

    /// <summary>
    /// A method's body takes the object pointer and the address of the argument pointers, and
    /// returns a boxed result or zero.
    /// </summary>
    public sealed class NativeMethod : NativeHandle
    {
        public NativeMethod(string name, Func<IntPtr, IntPtr, IntPtr> body)
        {
            Name = name;
            Body = body;
        }

        public string Name { get; }

        public Func<IntPtr, IntPtr, IntPtr> Body { get; set; }
    }

    public sealed class NativeClass : NativeHandle
    {
        public NativeClass(string assembly, string namespaceName, string name, NativeClass parent, params string[] fieldNames)
        {
            Assembly = assembly;
            Namespace = namespaceName;
            Name = name;
            Parent = parent;
            Size = parent?.Size ?? IntPtr.Size;
            foreach (var fieldName in fieldNames)
            {
                Fields[fieldName] = new NativeField(Size);
                Size += IntPtr.Size;
            }
        }

        public string Assembly { get; }
        public string Namespace { get; }
        public string Name { get; }
        public NativeClass Parent { get; }
        public int Size { get; }
        public Dictionary<string, NativeField> Fields { get; } = new Dictionary<string, NativeField>();
        public Dictionary<int, NativeMethod> Methods { get; } = new Dictionary<int, NativeMethod>();

        public NativeClass Method(int token, string name, Func<IntPtr, IntPtr, IntPtr> body)
        {
            Methods[token] = new NativeMethod(name, body);
            return this;
        }

        public IntPtr New()
        {
            return IL2CPP.il2cpp_object_new(Ptr);
        }
    }
}
