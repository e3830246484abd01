/*
 * Declares two signals that both carry a MainMenuType as their sole argument.
 */
using lantalix.strange.home;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class MainMenuSignal4Cmd : Signal<MainMenuType>
    {
    }

    public class SelectMainMenuSignal4UI : Signal<MainMenuType>
    {
    }
}
