using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class QueryCloudCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
