using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class SureBuyMemberCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
