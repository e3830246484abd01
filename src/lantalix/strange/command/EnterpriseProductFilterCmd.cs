using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class EnterpriseProductFilterCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
