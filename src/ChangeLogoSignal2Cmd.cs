/*
 * Declares a signal carrying ChangeLogoRequestData and a companion signal that carries a single
 * string.
 */
using strange.extensions.signal.impl;
using lantalix.strange.home;
using lantalix.strange.home.mine;

namespace lantalix.strange.common
{
    public class ChangeLogoSignal2Cmd:Signal<ChangeLogoRequestData>
    {
    }

    public class ChangeLogoSignal2UI : Signal<string>
    {
    }
}
