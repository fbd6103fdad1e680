/*
 * Wraps a native Zenject MonoInstaller through Il2CppInterop and exposes its `projectContext`
 * field, with each member forwarding to the IL2CPP object. The static constructor has to finish
 * before any instance member is used, because it resolves the class pointer, the field handle and
 * the method handles that every call relies on. InstallBindings dispatches virtually on the native
 * object, and the constructor runs the native constructor on a freshly allocated object. Both
 * raise a managed exception whenever the native side reports one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using ST.Scenes.Installer;
using Zenject;

namespace ST.Scenes.Installer
{
	// ST.Scenes.Installer.ProjectContextInstaller
	public class ProjectContextInstaller : MonoInstaller
	{
		// Metadata: System.Void ST.Scenes.Installer.ProjectContextInstaller.InstallBindings()
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 898262, XrefRangeEnd = 898293, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe override void InstallBindings()
		{
			// Checks that a native object backs this wrapper before anything is invoked.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default;
			// Virtual lookup on the live object makes the runtime pick the override that matches
			// its real class.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			// Without this check a native failure would go unnoticed, since il2cpp_runtime_invoke
			// only reports it through `exc`.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		// Metadata: System.Void ST.Scenes.Installer.ProjectContextInstaller::.ctor()
		[CallerCount(12)]
		[CachedScanResults(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe ProjectContextInstaller() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ProjectContextInstaller>.NativeClassPtr))
		{
			// The native object already exists from the this(...) allocation; this step runs its
			// constructor.
			IntPtr exc = default;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		static ProjectContextInstaller()
		{
			// Finds the native class by assembly file, namespace and type name; every handle below
			// depends on it.
			Il2CppClassPointerStore<ProjectContextInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.Installer.dll", "ST.Scenes.Installer", "ProjectContextInstaller");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ProjectContextInstaller>.NativeClassPtr);
			// This handle is kept so the property can compute the field offset on every access.
			NativeFieldInfoPtr_projectContext = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ProjectContextInstaller>.NativeClassPtr, "projectContext");
			NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ProjectContextInstaller>.NativeClassPtr, 100663317);
			// Token-based lookup; each token identifies a single method within this class.
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ProjectContextInstaller>.NativeClassPtr, 100663318);
		}

		/// <summary>
		/// Used to wrap a native object that already exists; no native constructor runs.
		/// </summary>
		public ProjectContextInstaller(IntPtr pointer) : base(pointer)
		{
		}

		public unsafe global::Zenject.ProjectContext projectContext
		{
			get
			{
				var fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_projectContext));
				var result = *(IntPtr*)fieldPtr;
				// Null when the native field holds zero, otherwise a new ProjectContext wrapper is
				// created for each read.
				return (result == IntPtr.Zero) ? null : new global::Zenject.ProjectContext(result);
			}
			set
			{
				var thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Uses the GC write barrier instead of a raw pointer store so the collector
				// notices the new reference.
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)((byte*)thisPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_projectContext)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		private static readonly IntPtr NativeFieldInfoPtr_projectContext;

		private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	} // end of class: ST.Scenes.Installer.ProjectContextInstaller
} // end of namespace: ST.Scenes.Installer
