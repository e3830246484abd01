using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ArticlePreviewCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
