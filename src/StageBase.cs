/*
 * Wraps a native stage object; the constructor only stores its pointer.
 */
using System;
using UnityEngine;

namespace ST.Stage.FrameworksAndDrivers.Repository
{
    public class StageBase : MonoBehaviour
    {
        public StageBase(IntPtr pointer) : base(pointer)
        {
        }
    }
}
