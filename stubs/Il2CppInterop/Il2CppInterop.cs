// Stand-in for the Il2CppInterop library: the attributes, wrapper base and IL2CPP calls that the
// generated wrappers use, working over the stand-in native runtime in NativeRuntime.cs.
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppNative;

namespace Il2CppInterop.Common.Attributes
{
    public class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count)
        {
        }
    }

    public class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
        public long MetadataInitTokenRva, MetadataInitFlagRva;
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
        }

        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime
{
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;
    }

    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception) : base(NativeHandle.From<Exception>(exception).Message)
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr exception)
        {
            if (exception != IntPtr.Zero)
            {
                throw new Il2CppException(exception);
            }
        }
    }

    public static unsafe class IL2CPP
    {
        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj)
        {
            return obj?.Pointer ?? IntPtr.Zero;
        }

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
        {
            var pointer = Il2CppObjectBaseToPtr(obj);
            return pointer != IntPtr.Zero ? pointer : throw new NullReferenceException("The wrapper holds no native object.");
        }

        public static IntPtr GetIl2CppClass(string assemblyName, string namespaceName, string className)
        {
            return Array.Find(GameNative.Classes, c => c.Assembly == assemblyName && c.Namespace == namespaceName && c.Name == className)?.Ptr
                ?? throw new ArgumentException($"No native class {namespaceName}.{className} in {assemblyName}.");
        }

        public static IntPtr GetIl2CppField(IntPtr klass, string fieldName)
        {
            var nativeClass = NativeHandle.From<NativeClass>(klass);
            return nativeClass.Fields.TryGetValue(fieldName, out var field) ? field.Ptr : throw new ArgumentException($"Native class {nativeClass.Name} has no field {fieldName}.");
        }

        public static IntPtr GetIl2CppMethodByToken(IntPtr klass, int token)
        {
            var nativeClass = NativeHandle.From<NativeClass>(klass);
            return nativeClass.Methods.TryGetValue(token, out var method) ? method.Ptr : throw new ArgumentException($"Native class {nativeClass.Name} has no method with token {token}.");
        }

        /// <summary>
        /// This stub's body is empty. In IL2CPP, this call makes sure the class is initialized,
        /// running its static constructor if that has not run yet.
        /// </summary>
        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
        }

        public static IntPtr il2cpp_object_new(IntPtr klass)
        {
            var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)NativeHandle.From<NativeClass>(klass).Size);
            *(IntPtr*)obj = klass;
            return obj;
        }

        public static uint il2cpp_field_get_offset(IntPtr field)
        {
            return (uint)NativeHandle.From<NativeField>(field).Offset;
        }

        /// <summary>
        /// This stub only stores the value. The IL2CPP call also applies the garbage collector's
        /// write barrier.
        /// </summary>
        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value)
        {
            *(IntPtr*)targetAddress = value;
        }

        public static IntPtr il2cpp_object_unbox(IntPtr obj)
        {
            return obj + IntPtr.Size;
        }

        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
        {
            var name = NativeHandle.From<NativeMethod>(method).Name;
            // This stub finds the override by matching names up the Parent chain, while IL2CPP
            // takes the method from the object's class vtable.
            for (var klass = NativeHandle.From<NativeClass>(*(IntPtr*)obj); klass != null; klass = klass.Parent)
            {
                foreach (var candidate in klass.Methods.Values)
                {
                    if (candidate.Name == name)
                    {
                        return candidate.Ptr;
                    }
                }
            }
            return method;
        }

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
        {
            try
            {
                return NativeHandle.From<NativeMethod>(method).Body(obj, (IntPtr)param);
            }
            catch (Exception e)
            {
                exc = GCHandle.ToIntPtr(GCHandle.Alloc(e));
                return IntPtr.Zero;
            }
        }
    }
}
