using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ActiveUserCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
