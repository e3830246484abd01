using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ApplyComposedProductCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
