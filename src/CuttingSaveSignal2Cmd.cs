/*
 * Strange signal that passes one CutPara value to every listener when dispatched.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;
using UnityEngine;

namespace lantalix.strange.common
{
    public class CuttingSaveSignal2Cmd : Signal<CutPara>
    {
        /* CuttingSaveSignal
         * - 用于做切片操作的信号
         */
    }
}
