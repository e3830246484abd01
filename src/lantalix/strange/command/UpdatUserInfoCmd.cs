using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class UpdatUserInfoCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
