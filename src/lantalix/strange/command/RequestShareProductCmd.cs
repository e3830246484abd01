using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class RequestShareProductCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
