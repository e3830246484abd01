using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ShowShareProductCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
