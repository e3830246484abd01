using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SceneSavedOpenCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
