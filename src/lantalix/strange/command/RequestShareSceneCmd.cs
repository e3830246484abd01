using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class RequestShareSceneCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
