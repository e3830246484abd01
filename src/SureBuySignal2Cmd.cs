/*
 * Strange signal passing one SureBuyPara object to its listeners.
 */
using lantalix.strange.buy;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SureBuySignal2Cmd : Signal<SureBuyPara>
    {
    }
}
