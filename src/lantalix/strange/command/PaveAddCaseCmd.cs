using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class PaveAddCaseCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
