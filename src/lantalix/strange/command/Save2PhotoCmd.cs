using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class Save2PhotoCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
