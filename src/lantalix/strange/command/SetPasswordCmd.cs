using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SetPasswordCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
