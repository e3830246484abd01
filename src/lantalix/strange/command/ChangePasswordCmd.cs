using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ChangePasswordCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
