using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class StoneOrderCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
