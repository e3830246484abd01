/*
 * Strange signal that passes one UndoRedoType value to every listener when it is dispatched.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;
using UnityEngine;

namespace lantalix.strange.common
{
    public class SceneUndoRedoSignal2Cmd:Signal<UndoRedoType>
    {
        /* SceneUndoRedoSignal
         * - 用于场景操作界面下的undo和redo按钮的统一管理
         */
    }
}
