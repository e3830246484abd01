using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ArticleCardCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
