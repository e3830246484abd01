/*
 * Strange signal passing one ENewPage value to listeners on Dispatch.
 */
using lantalix.strange.home.model;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SceneSeeSignal2UI : Signal<ENewPage>
    {
    }
}
