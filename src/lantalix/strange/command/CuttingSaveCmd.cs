using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class CuttingSaveCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
