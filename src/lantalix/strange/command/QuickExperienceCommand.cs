/*
 * Enters the app as a guest: any session is cleared, the guest flag set, and the home page opened
 * on the scene menu.
 */
using lantalix.strange.common;
using lantalix.strange.home;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class QuickExperienceCommand : Command
    {
        [Inject]
        public EnterHomePageSignal4Cmd enterHomePageSignal { get; set; }

        public override void Execute()
        {
            UserModel.Instance.ClearSession();
            UserModel.Instance.isGuest = true;
            enterHomePageSignal.Dispatch(MainMenuType.Scene);
        }
    }
}
