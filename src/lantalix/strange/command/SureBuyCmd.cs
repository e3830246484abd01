using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SureBuyCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
