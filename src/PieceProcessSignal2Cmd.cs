/*
 * Strange signal passing one TextrueProcessType value to listeners when it is dispatched.
 */
using com.fenmelix.util;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class PieceProcessSignal2Cmd : Signal<TextrueProcessType>
    {
        /* PieceProcessSignal2Cmd
         * - 用于贴图处理下的管理
         */
    }
}
