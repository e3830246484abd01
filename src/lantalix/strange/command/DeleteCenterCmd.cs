using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class DeleteCenterCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
