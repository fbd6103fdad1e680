using UnityEngine;
using Zenject;

namespace ST.Scenes.Installer
{
    public class SceneTransitionInstaller : MonoInstaller
    {
        public GameObject _uiViewFade;
        public GameObject _warpFade;

        public override void InstallBindings()
        {
        }

        /// <summary>
        /// Public and container-taking, so a caller can install into its own sub-container.
        /// </summary>
        public void InstallPlayerSceneTransition(DiContainer subContainer)
        {
        }

        private void InstallWarpPlayer(DiContainer subContainer)
        {
        }
    }
}
