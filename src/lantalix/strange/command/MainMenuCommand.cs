using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class MainMenuCommand : Command
    {
        public override void Execute()
        {
        }
    }
}
