/*
 * Wraps a native MonoBehaviour that holds a StageBase reference and a StageInitializeInteractor
 * reference and exposes a parameterless Return action, with all behaviour living in the IL2CPP
 * runtime. The static constructor resolves the class, both field handles and two method handles,
 * and every member needs those cached pointers. Return calls its method pointer directly, while
 * the two properties read and write the native fields at offsets obtained from the runtime on each
 * access. Native exceptions from either method come back as managed exceptions.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using ST.Scenes.Installer;
using ST.Stage.ApplicationBusinessRules;
using ST.Stage.FrameworksAndDrivers.Repository;
using UnityEngine;

namespace ST.Scenes.Installer
{
	// ST.Scenes.Installer.ReturnStageSelect
	public class ReturnStageSelect : MonoBehaviour
	{
		// Metadata: System.Void ST.Scenes.Installer.ReturnStageSelect::Return()
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 898293, XrefRangeEnd = 898294, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void Return()
		{
			// Checks for a backing native object before invoking; the result is thrown away.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default;
			// Unlike the installers' InstallBindings, this calls the cached method pointer
			// directly, with no virtual-method lookup on the object.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Return_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			// Converts an exception reported through `exc` into a managed throw.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		// Metadata: System.Void ST.Scenes.Installer.ReturnStageSelect::.ctor()
		[CallerCount(290)]
		[CachedScanResults(RefRangeStart = 19025, RefRangeEnd = 19315, XrefRangeStart = 19025, XrefRangeEnd = 19315, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe ReturnStageSelect() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ReturnStageSelect>.NativeClassPtr))
		{
			IntPtr exc = default;
			// Runs the native constructor on the object that the this(...) initializer allocated.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		static ReturnStageSelect()
		{
			// Locates the native class by assembly, namespace and name; the following lookups all
			// use this pointer.
			Il2CppClassPointerStore<ReturnStageSelect>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.Installer.dll", "ST.Scenes.Installer", "ReturnStageSelect");
			// Makes sure the native class's static state is initialised before its members are
			// resolved.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ReturnStageSelect>.NativeClassPtr);
			NativeFieldInfoPtr__stageBase = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ReturnStageSelect>.NativeClassPtr, "_stageBase");
			// Field handles are resolved by name, unlike the methods below, which are resolved by
			// metadata token.
			NativeFieldInfoPtr__stageInitializeInteractor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ReturnStageSelect>.NativeClassPtr, "_stageInitializeInteractor");
			NativeMethodInfoPtr_Return_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ReturnStageSelect>.NativeClassPtr, 100663319);
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ReturnStageSelect>.NativeClassPtr, 100663320);
		}

		/// <summary>
		/// Adopts an existing native pointer without calling any native constructor.
		/// </summary>
		public ReturnStageSelect(IntPtr pointer) : base(pointer)
		{
		}

		public unsafe StageBase _stageBase
		{
			get
			{
				// Field address equals the object's base address plus the runtime-reported offset.
				var fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__stageBase));
				var result = *(IntPtr*)fieldPtr;
				// A zero pointer reads as null; any other value gets a new StageBase wrapper on
				// each read.
				return (result == IntPtr.Zero) ? null : new StageBase(result);
			}
			set
			{
				var thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Uses the GC write barrier so the stored reference is visible to the collector.
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)((byte*)thisPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__stageBase)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe StageInitializeInteractor _stageInitializeInteractor
		{
			get
			{
				var fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__stageInitializeInteractor));
				var result = *(IntPtr*)fieldPtr;
				// Same pattern as `_stageBase`: null for a zero pointer, otherwise a new wrapper
				// per read.
				return (result == IntPtr.Zero) ? null : new StageInitializeInteractor(result);
			}
			set
			{
				var thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Writes the new native pointer through the write barrier at this field's offset.
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)((byte*)thisPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__stageInitializeInteractor)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Handles filled once by the static constructor and shared by all instances.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr__stageBase;

		private static readonly IntPtr NativeFieldInfoPtr__stageInitializeInteractor;

		private static readonly IntPtr NativeMethodInfoPtr_Return_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	} // end of class: ST.Scenes.Installer.ReturnStageSelect
} // end of namespace: ST.Scenes.Installer
