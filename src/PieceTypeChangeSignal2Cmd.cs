/*
 * Two-argument Strange signal: a PieceType value followed by a SceneProduct.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;
using UnityEngine;

namespace lantalix.strange.common
{
    public class PieceTypeChangeSignal2Cmd : Signal<PieceType,SceneProduct>
    {
    }
}
