using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class UpdatShareInfoCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
