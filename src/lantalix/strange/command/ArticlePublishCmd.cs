using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ArticlePublishCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
