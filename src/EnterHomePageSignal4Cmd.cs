/*
 * Declares one signal whose only argument is a MainMenuType value.
 */
using lantalix.strange.home;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class EnterHomePageSignal4Cmd : Signal<MainMenuType>
    {
    }
}
