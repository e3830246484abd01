using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class DiyCaseSaveCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
