/*
 * An empty MonoBehaviour, used only as the type an installer binds and resolves.
 */
using UnityEngine;

namespace ST.Stage.FrameworksAndDrivers
{
    public class CheckPointMenuInteractor : MonoBehaviour
    {
    }
}
