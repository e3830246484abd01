using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class FilterCommand : Command
    {
        public override void Execute()
        {
        }
    }
}
