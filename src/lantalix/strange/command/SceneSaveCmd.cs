using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SceneSaveCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
