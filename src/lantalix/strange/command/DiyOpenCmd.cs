using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class DiyOpenCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
