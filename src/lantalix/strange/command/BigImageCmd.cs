using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class BigImageCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
