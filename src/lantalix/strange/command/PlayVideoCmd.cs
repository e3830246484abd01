using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class PlayVideoCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
