/*
 * Parameterless Strange signal with no members beyond the base class.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class View3DSingal2Cmd:Signal
    {
        /* View3DSingal
         * - 3D面板处于显示状态
         */
    }
}
