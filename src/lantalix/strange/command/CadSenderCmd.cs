using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class CadSenderCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
