using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ViewSwitchCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
