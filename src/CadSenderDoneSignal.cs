/*
 * Strange signal carrying one int to its listeners; it declares no members.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class CadSenderDoneSignal : Signal<int>
    {
        
    }
}
