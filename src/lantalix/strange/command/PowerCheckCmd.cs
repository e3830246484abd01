using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class PowerCheckCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
