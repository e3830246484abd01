using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ArticleListCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
