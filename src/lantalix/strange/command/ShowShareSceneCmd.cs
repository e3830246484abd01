using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ShowShareSceneCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
