using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class PinHuaApplyCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
