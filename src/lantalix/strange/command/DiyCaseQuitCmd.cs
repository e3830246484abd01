using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class DiyCaseQuitCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
