using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ArticleDeleteCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
