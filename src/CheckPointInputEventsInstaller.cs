/*
 * Registers a pop-up Image and a StagePositionInformation with the Zenject container so other
 * classes can have them injected.
 */
using ST.Stage.FrameworksAndDrivers;
using ST.Stage.FrameworksAndDrivers.Repository;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

namespace ST.Scenes.Installer
{
    public class CheckPointInputEventsInstaller : MonoInstaller
    {
        public Image popUpUI;
        public StagePositionInformation _stagePositionInformation;
        public override void InstallBindings()
        {
            InstallInputEvent(Container);
        }

        /// <summary>
        /// Taking the container as a parameter lets these bindings go into a container other than
        /// this installer's own.
        /// </summary>
        public void InstallInputEvent(DiContainer diContainer)
        {
            diContainer.BindInstance(popUpUI);
            diContainer.BindInstance(_stagePositionInformation);
        }
    }
}
