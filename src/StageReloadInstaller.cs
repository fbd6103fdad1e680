/*
 * Zenject installer whose InstallBindings adds nothing to the container.
 */
using Zenject;

namespace ST.Scenes.Installer
{
    public class StageReloadInstaller : MonoInstaller
    {
        public override void InstallBindings()
        {
        }
    }
}
