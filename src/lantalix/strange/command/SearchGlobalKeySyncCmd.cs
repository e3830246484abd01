using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SearchGlobalKeySyncCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
