/*
 * Strange signal delivering one int argument to listeners on Dispatch.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SureBuyMemberSignal2UI:Signal<int>
    {
    }
}
