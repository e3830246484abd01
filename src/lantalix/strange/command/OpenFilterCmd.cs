using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class OpenFilterCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
