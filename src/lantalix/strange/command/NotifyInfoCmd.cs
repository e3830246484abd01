using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class NotifyInfoCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
