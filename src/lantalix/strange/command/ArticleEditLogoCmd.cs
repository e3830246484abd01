using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ArticleEditLogoCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
