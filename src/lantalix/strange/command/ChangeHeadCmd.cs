using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ChangeHeadCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
