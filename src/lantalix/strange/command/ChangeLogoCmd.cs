using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ChangeLogoCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
