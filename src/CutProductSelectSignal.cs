/*
 * Two-argument Strange signal: listeners get a SceneProduct and a UnityEngine Texture2D, in that
 * order.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class CutProductSelectSignal : Signal<SceneProduct, UnityEngine.Texture2D>
    {
        /* CutProductSelectSignal
         * - 主要用于切片面板中的单品选择下
         */
    }
}
