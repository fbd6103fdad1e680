/*
 * Wraps a native Zenject MonoInstaller whose three methods run inside the IL2CPP runtime. The
 * static constructor has to run first, because it resolves the class and four method handles by
 * metadata token. InstallBindings dispatches virtually on the live object.
 * SearchWhereIsSceneInstaller returns a Scene struct copied out of the boxed native result, and
 * `_SearchWhereIsSceneInstaller_b__1_0` passes one GameObject in and unboxes a bool. Each call
 * checks the exception slot and raises a managed exception when the native side reports a failure.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using ST.Scenes.Installer;
using UnityEngine;
using UnityEngine.SceneManagement;
using Zenject;

namespace ST.Scenes.Installer
{
	// ST.Scenes.Installer.SceneInstaller
	public class SceneInstaller : MonoInstaller
	{
		// Metadata: System.Void ST.Scenes.Installer.SceneInstaller.InstallBindings()
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 898294, XrefRangeEnd = 898321, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe override void InstallBindings()
		{
			// Checks for a native object up front; the returned pointer is not used.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default;
			// The override is found on the object's runtime class, so the native subclass
			// implementation runs.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		// Metadata: UnityEngine.SceneManagement.Scene ST.Scenes.Installer.SceneInstaller::SearchWhereIsSceneInstaller()
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 898321, XrefRangeEnd = 898339, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe global::UnityEngine.SceneManagement.Scene SearchWhereIsSceneInstaller()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default;
			// The native method returns its Scene value boxed, so the result is a pointer to a
			// native object, not the struct itself.
			var returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SearchWhereIsSceneInstaller_Private_Scene_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			// Any exception is raised before the result is unboxed, so a failed call never
			// dereferences the return value.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Unboxing gives a pointer to the struct data, and dereferencing it copies the Scene
			// into a managed value.
			return *(global::UnityEngine.SceneManagement.Scene*)(void*)IL2CPP.il2cpp_object_unbox(returnValue);
		}

		// Metadata: System.Void ST.Scenes.Installer.SceneInstaller::.ctor()
		[CallerCount(12)]
		[CachedScanResults(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe SceneInstaller() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SceneInstaller>.NativeClassPtr))
		{
			// Runs the native constructor on the object that the this(...) chain allocated.
			IntPtr exc = default;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		// Metadata: System.Boolean ST.Scenes.Installer.SceneInstaller::<SearchWhereIsSceneInstaller>b__1_0(UnityEngine.GameObject x)
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 898339, XrefRangeEnd = 898344, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe bool _SearchWhereIsSceneInstaller_b__1_0(global::UnityEngine.GameObject x)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default;
			// A single stack slot holds the argument, because il2cpp_runtime_invoke takes
			// arguments as an array of pointers.
			var args = stackalloc IntPtr[1];
			*args = IL2CPP.Il2CppObjectBaseToPtr(x);
			// Passes `args` so the native method receives the GameObject's native pointer as its
			// only parameter.
			var returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__SearchWhereIsSceneInstaller_b__1_0_Private_Boolean_GameObject_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The bool comes back boxed like the Scene above and is unboxed and copied out the
			// same way.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(returnValue);
		}

		static SceneInstaller()
		{
			// Locates the native class; the four token lookups below all go through this pointer.
			Il2CppClassPointerStore<SceneInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.Installer.dll", "ST.Scenes.Installer", "SceneInstaller");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SceneInstaller>.NativeClassPtr);
			NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneInstaller>.NativeClassPtr, 100663321);
			NativeMethodInfoPtr_SearchWhereIsSceneInstaller_Private_Scene_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneInstaller>.NativeClassPtr, 100663322);
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneInstaller>.NativeClassPtr, 100663323);
			// Each method is tied to its own metadata token, so a mismatch with the loaded
			// assembly would bind the wrong method.
			NativeMethodInfoPtr__SearchWhereIsSceneInstaller_b__1_0_Private_Boolean_GameObject_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneInstaller>.NativeClassPtr, 100663324);
		}

		/// <summary>
		/// Wraps an already existing native object without invoking any native constructor.
		/// </summary>
		public SceneInstaller(IntPtr pointer) : base(pointer)
		{
		}

		/// <summary>
		/// Method handles set once in the static constructor and shared by every instance.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_SearchWhereIsSceneInstaller_Private_Scene_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__SearchWhereIsSceneInstaller_b__1_0_Private_Boolean_GameObject_0;
	} // end of class: ST.Scenes.Installer.SceneInstaller
} // end of namespace: ST.Scenes.Installer
