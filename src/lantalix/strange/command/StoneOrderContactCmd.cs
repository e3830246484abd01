using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class StoneOrderContactCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
