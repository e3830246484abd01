/*
 * Declares the profile signals and their payloads; UpdatUserInfoCmd dispatches
 * UpdatUserInfoSignal2UI with the server's success flag, whether or not the update worked.
 */
using lantalix.strange.home.mine;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    /// <summary>
    /// The path of the picked picture.
    /// </summary>
    public class ChangeHeadSignal2Cmd : Signal<string> { }
    public class ChangeHeadSignal2UI : Signal<string> { }
    public class UpdatUserInfoSignal2Cmd : Signal<UpdateUserInfoData> { }
    public class UpdatUserInfoSignal2UI : Signal<bool> { }
    public class UpdatShareInfoSignal2Cmd : Signal<UpdateShareInfoData> { }
    public class UpdatShareInfoSignal2UI : Signal<bool> { }
}
