/*
 * Three-argument Strange signal: listeners receive a Texture2D, a Sprite and an int, in that
 * order.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;
using UnityEngine;

namespace lantalix.strange.common
{
    public class ProcessViewRefreshSignal: Signal<Texture2D,Sprite,int>
    {
        /* ProcessViewRefreshSignal
         * - 用于刷新排版视图
         */
    }
}
