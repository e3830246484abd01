using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class ArticleShopUrlCmd : Command
    {
        public override void Execute()
        {
        }
    }
}
