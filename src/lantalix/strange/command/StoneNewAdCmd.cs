using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class StoneNewAdCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
