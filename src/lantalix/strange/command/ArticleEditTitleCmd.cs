using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ArticleEditTitleCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
