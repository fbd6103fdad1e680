/*
 * Registers the fade Image set on this installer with the Zenject container for injection.
 */
using UnityEngine;
using UnityEngine.UI;
using Zenject;

namespace ST.Scenes.Installer
{
    public class FadeInstaller : MonoInstaller
    {
        public Image fadeImage;

        public override void InstallBindings()
        {
            Container.BindInstance(fadeImage);
        }
    }
}
