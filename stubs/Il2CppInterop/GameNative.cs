// Stand-in for the game's native side: the native classes that the wrappers look up, with the
// fields and method tokens their static constructors name, and plain method bodies. Registered on
// first use, when IL2CPP.GetIl2CppClass first reads Classes.
using System;
using System.Runtime.InteropServices;
using UnityEngine.SceneManagement;

namespace Il2CppNative
{
    public static class GameNative
    {
        private const string InstallerAssembly = "ST.Scene.Installer.dll";
        private const string InstallerNamespace = "ST.Scenes.Installer";

        private static readonly Func<IntPtr, IntPtr, IntPtr> DoNothing = (obj, args) => IntPtr.Zero;

        public static readonly NativeClass GameObject = new NativeClass("UnityEngine.CoreModule.dll", "UnityEngine", "GameObject", null);
        public static readonly NativeClass Image = new NativeClass("UnityEngine.UI.dll", "UnityEngine.UI", "Image", null);
        public static readonly NativeClass ProjectContext = new NativeClass("Zenject.dll", "Zenject", "ProjectContext", null);
        public static readonly NativeClass StageBase = new NativeClass("ST.Stage.dll", "ST.Stage.FrameworksAndDrivers.Repository", "StageBase", null);
        public static readonly NativeClass StageInitializeInteractor = new NativeClass("ST.Stage.dll", "ST.Stage.ApplicationBusinessRules", "StageInitializeInteractor", null);

        public static readonly NativeClass HistorySceneLoadInstaller = new NativeClass(InstallerAssembly, InstallerNamespace, "HistorySceneLoadInstaller", null, "_image")
            .Method(100663315, "InstallBindings", Say("HistorySceneLoadInstaller.InstallBindings"))
            .Method(100663316, ".ctor", DoNothing);

        public static readonly NativeClass ProjectContextInstaller = new NativeClass(InstallerAssembly, InstallerNamespace, "ProjectContextInstaller", null, "projectContext")
            .Method(100663317, "InstallBindings", Say("ProjectContextInstaller.InstallBindings"))
            .Method(100663318, ".ctor", DoNothing);

        public static readonly NativeClass ReturnStageSelect = new NativeClass(InstallerAssembly, InstallerNamespace, "ReturnStageSelect", null, "_stageBase", "_stageInitializeInteractor")
            .Method(100663319, "Return", Say("ReturnStageSelect.Return"))
            .Method(100663320, ".ctor", DoNothing);

        /// <summary>
        /// The search gives the one scene the stand-in has loaded; the predicate tells whether its
        /// argument is a native object.
        /// </summary>
        public static readonly NativeClass SceneInstaller = new NativeClass(InstallerAssembly, InstallerNamespace, "SceneInstaller", null)
            .Method(100663321, "InstallBindings", Say("SceneInstaller.InstallBindings"))
            .Method(100663322, "SearchWhereIsSceneInstaller", (obj, args) => Box(new Scene { handle = 1 }))
            .Method(100663323, ".ctor", DoNothing)
            .Method(100663324, "<SearchWhereIsSceneInstaller>b__1_0", (obj, args) => Box(Marshal.ReadIntPtr(args) != IntPtr.Zero));

        public static readonly NativeClass[] Classes =
        {
            GameObject, Image, ProjectContext, StageBase, StageInitializeInteractor,
            HistorySceneLoadInstaller, ProjectContextInstaller, ReturnStageSelect, SceneInstaller,
        };

        /// <summary>
        /// A boxed value: a header, then the value.
        /// </summary>
        public static unsafe IntPtr Box<T>(T value) where T : unmanaged
        {
            // The box is a single pointer-sized header, left zero with no class pointer, followed
            // by the value at offset IntPtr.Size. A real IL2CPP boxed object instead starts with a
            // two-pointer header holding its class and monitor, so there the value sits at twice
            // IntPtr.Size.
            var box = (IntPtr)NativeMemory.AllocZeroed((nuint)(IntPtr.Size + sizeof(T)));
            *(T*)(box + IntPtr.Size) = value;
            return box;
        }

        private static Func<IntPtr, IntPtr, IntPtr> Say(string line)
        {
            return (obj, args) =>
            {
                Console.WriteLine(line);
                return IntPtr.Zero;
            };
        }
    }
}
