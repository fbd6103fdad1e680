/*
 * An empty MonoBehaviour that the checkpoint input installer binds by type.
 */
using UnityEngine;

namespace ST.Stage.FrameworksAndDrivers.Repository
{
    public class StagePositionInformation : MonoBehaviour
    {
    }
}
