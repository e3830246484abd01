/*
 * Strange signal passing an AddPaveCaseRequestData object to its listeners.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class PaveAddCaseSignal2Cmd : Signal<AddPaveCaseRequestData>
    {
    }
}
