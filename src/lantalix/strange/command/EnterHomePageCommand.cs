using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class EnterHomePageCommand : Command
    {
        public override void Execute()
        {
        }
    }
}
