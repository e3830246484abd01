using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SearchCommand : Command
    {
        public override void Execute()
        {
        }
    }
}
