/*
 * Strange signal passing one TCustomizeProduct to listeners; it declares no members.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class CustomizeStoneDeleteSelecetSignal2UI : Signal<TCustomizeProduct>
    {
    }
}
