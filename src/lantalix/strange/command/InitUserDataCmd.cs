using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class InitUserDataCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
