/*
 * Strange signal carrying one ENewPage value, same as its UI counterpart.
 */
using lantalix.strange.home.model;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SceneSeeSignal2Cmd : Signal<ENewPage>
    {
    }
}
