using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class StoneNearSuppliersCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
