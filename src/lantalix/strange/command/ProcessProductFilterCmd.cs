using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ProcessProductFilterCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
