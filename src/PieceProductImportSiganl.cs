/*
 * Two-argument Strange signal; listeners receive a SceneProduct first and a Texture2D second, like
 * CutProductSelectSignal.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;
using UnityEngine;

namespace lantalix.strange.common
{
    public class PieceProductImportSiganl : Signal<SceneProduct,Texture2D>
    {
        /* PieceProductImportSiganl
         * - 主要用于拼花面板中，选中某个单品之后，进行UI界面的刷新
         */
    }
}
