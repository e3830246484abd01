using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class Save2CustomizeCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
