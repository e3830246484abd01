using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class AutoLoginCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
