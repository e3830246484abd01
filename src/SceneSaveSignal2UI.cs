/*
 * Parameterless Strange signal, unlike its Cmd-suffixed counterpart which carries a string.
 */
using strange.extensions.signal.impl;
using UnityEngine;

namespace lantalix.strange.common
{
    public class SceneSaveSignal2UI : Signal
    {
        /* SceneSaveSignal
        * - 主要用于场景各个铺贴模式下退出之前将3d的场景数据存储在缓存中,用于再次进入之后的恢复
        */
    }
}
