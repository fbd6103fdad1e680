/*
 * Zenject installer with two fade objects set in the inspector: one is bound into the scene
 * container, the other only into a sub-container the caller passes in.
 */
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
            Container.BindInstance(_uiViewFade);
        }

        /// <summary>
        /// InstallBindings never binds the warp fade, so this must be called separately.
        /// </summary>
        public void InstallPlayerSceneTransition(DiContainer subContainer)
        {
            InstallWarpPlayer(subContainer);
        }

        private void InstallWarpPlayer(DiContainer subContainer)
        {
            subContainer.BindInstance(_warpFade);
        }
    }
}
