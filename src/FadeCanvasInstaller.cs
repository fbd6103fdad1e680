/*
 * Spawns the fade canvas prefab at install time and registers a separate fade view GameObject for
 * injection.
 */
using UnityEngine;
using Zenject;

namespace ST.Scenes.Installer
{
    /// <summary>
    /// Fade用デフォルトキャンバス点灯用インスタンス
    /// </summary>
    public class FadeCanvasInstaller : MonoInstaller
    {
        public GameObject fadeCanvasPrefab;

        public GameObject fadeView;

        public override void InstallBindings()
        {
            // The container creates the copy and injects its components; the returned copy is not
            // bound itself.
            Container.InstantiatePrefab(fadeCanvasPrefab);
            Container.BindInstance(fadeView);
        }
    }
}
