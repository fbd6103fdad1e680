using UnityEngine;

namespace ST.Scenes.Domain
{
    /// <summary>
    /// A scene asset; installers read its name.
    /// </summary>
    public class SerializedSceneObject : ScriptableObject
    {
    }
}
