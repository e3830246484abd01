using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class GetmInfoCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
