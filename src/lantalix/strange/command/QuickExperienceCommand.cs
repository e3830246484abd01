using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class QuickExperienceCommand : Command
    {
        public override void Execute()
        {
        }
    }
}
