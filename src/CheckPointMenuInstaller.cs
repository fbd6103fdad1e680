/*
 * Registers the CheckPointMenuInteractor assigned to this installer's field as a Zenject instance,
 * so dependents can receive it by injection.
 */
using ST.Stage.FrameworksAndDrivers;
using UnityEngine;

namespace ST.Scenes.Installer
{
    public class CheckPointMenuInstaller : Zenject.MonoInstaller
    {
        public CheckPointMenuInteractor checkPointMenuInteractor;

        public override void InstallBindings()
        {
            Container.BindInstance(checkPointMenuInteractor);
        }
    }
}
