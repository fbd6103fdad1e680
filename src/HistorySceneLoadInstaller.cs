/*
 * Exposes a Zenject MonoInstaller that lives in the IL2CPP runtime to managed code through
 * Il2CppInterop, so every member forwards to the native object instead of running logic here. The
 * static constructor runs first and caches the native class, the `_image` field handle and two
 * method handles, and every later call or field access depends on those pointers. InstallBindings
 * and the parameterless constructor go through il2cpp_runtime_invoke and turn reported native
 * exceptions into managed ones. `_image` reads and writes the native field directly at its runtime
 * offset.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using ST.Scenes.Installer;
using Zenject;
using UnityEngine;
using UnityEngine.UI;

namespace ST.Scenes.Installer
{
	// ST.Scenes.Installer.HistorySceneLoadInstaller
	public class HistorySceneLoadInstaller : MonoInstaller
	{
		// Metadata: System.Void ST.Scenes.Installer.HistorySceneLoadInstaller.InstallBindings()
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 898192, XrefRangeEnd = 898262, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe override void InstallBindings()
		{
			// Checks that this wrapper has a native object before invoking anything; the returned
			// pointer itself is discarded.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default;
			// The method is looked up again through the object's runtime class, so the native
			// override for the actual type is the one invoked; no arguments are passed.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			// Rethrows any exception the native call reported in `exc` as a managed exception.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		// Metadata: System.Void ST.Scenes.Installer.HistorySceneLoadInstaller::.ctor()
		[CallerCount(12)]
		[CachedScanResults(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe HistorySceneLoadInstaller() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<HistorySceneLoadInstaller>.NativeClassPtr))
		{
			// By this point the this(...) initializer has allocated the native object; the next
			// call runs its native constructor.
			IntPtr exc = default;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		static HistorySceneLoadInstaller()
		{
			Il2CppClassPointerStore<HistorySceneLoadInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.Installer.dll", "ST.Scenes.Installer", "HistorySceneLoadInstaller");
			// Runs the native class's static initialisation before its field and methods are
			// looked up.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<HistorySceneLoadInstaller>.NativeClassPtr);
			NativeFieldInfoPtr__image = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<HistorySceneLoadInstaller>.NativeClassPtr, "_image");
			// Methods are resolved by metadata token rather than by name, so these tokens must
			// match the loaded assembly.
			NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HistorySceneLoadInstaller>.NativeClassPtr, 100663315);
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HistorySceneLoadInstaller>.NativeClassPtr, 100663316);
		}

		/// <summary>
		/// Wraps an existing native pointer without running the native constructor.
		/// </summary>
		public HistorySceneLoadInstaller(IntPtr pointer) : base(pointer)
		{
		}

		public unsafe global::UnityEngine.UI.Image _image
		{
			get
			{
				// The field offset is asked of the runtime on each access and added to the
				// object's base address.
				var fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__image));
				var result = *(IntPtr*)fieldPtr;
				// A zero pointer reads as null; otherwise each read builds a fresh Image wrapper
				// around the same native object.
				return (result == IntPtr.Zero) ? null : new global::UnityEngine.UI.Image(result);
			}
			set
			{
				var thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Writes through the GC write barrier so the collector tracks the newly stored
				// reference.
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)((byte*)thisPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__image)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		private static readonly IntPtr NativeFieldInfoPtr__image;

		private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	} // end of class: ST.Scenes.Installer.HistorySceneLoadInstaller
} // end of namespace: ST.Scenes.Installer
