using System;
using com.fenmelix.network;
using com.fenmelix.UI;
using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    /// <summary>
    /// An article command's request: the answer goes on when it succeeds, else its message is shown.
    /// </summary>
    public abstract class ArticleCmd : Command
    {
        protected void Ask<T>(IService service, object request, Action<T> ok) where T : ResponseBase, new()
        {
            Retain();
            service.Request<T>(request, res =>
            {
                if (res.IsSuccess)
                {
                    ok(res);
                }
                else
                {
                    TipsBox.CreateTip(res.msg, 2);
                }
                Release();
            });
        }
    }
}
