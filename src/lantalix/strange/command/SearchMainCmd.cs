using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SearchMainCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
