using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SearchHotKeySyncCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
