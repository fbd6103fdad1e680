/*
 * Zenject installer that adds no bindings; during install it only logs "bindmsg:" followed by the
 * sub-scene objects' names, separated by spaces.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Zenject;
using ST.Scenes.Domain;
using System.Linq;

namespace ST.Scenes.Installer
{
    public class SimpleScenePlayerInstaller : MonoInstaller
    {
        public SerializedSceneObject sceneObject;
        public List<SerializedSceneObject> subSceneObject;
        public Image image;

        public override void InstallBindings() {
            Debug.Log("bindmsg:" + string.Join(" ", this.subSceneObject.Select(s => s.name).ToArray()));
        }
    }
}
