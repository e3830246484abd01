/*
 * Strange signal passing one SavePiecesPara object to listeners on Dispatch.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SavePieceProductSignal2Cmd : Signal<SavePiecesPara>
    {
        
    }
}
