using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SceneSeeCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
