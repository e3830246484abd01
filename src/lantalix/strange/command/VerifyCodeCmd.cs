using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class VerifyCodeCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
