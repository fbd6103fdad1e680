/*
 * Wraps a native interactor by pointer, directly on Il2CppObjectBase with no Unity base.
 */
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace ST.Stage.ApplicationBusinessRules
{
    public class StageInitializeInteractor : Il2CppObjectBase
    {
        public StageInitializeInteractor(IntPtr pointer) : base(pointer)
        {
        }
    }
}
