using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class DesginOpenCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
