/*
 * Reads the local file at article.logo and sends its name and Base64 content to the edit-logo
 * service. article.logo is then replaced with the url that comes back.
 */
using System;
using System.IO;
using com.fenmelix.dm;
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.home.article;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Uploads the picture at the article's logo path; the article then holds the logo's url.
    /// </summary>
    public class ArticleEditLogoCmd : ArticleCmd
    {
        [Inject]
        public TArticle article { get; set; }

        [Inject("article edit logo")]
        public IService editLogoService { get; set; }

        [Inject]
        public ArticleEditLogoDoneSignal editLogoDoneSignal { get; set; }

        public override void Execute()
        {
            // The whole file is read into memory before the request. article.logo must therefore
            // name an existing local file; a missing one throws here and nothing is sent.
            object request = new { id = article.id, name = Path.GetFileName(article.logo), content = Convert.ToBase64String(File.ReadAllBytes(article.logo)) };
            Ask<ArticleUrlResponse>(editLogoService, request, res =>
            {
                article.logo = res.data.url;
                editLogoDoneSignal.Dispatch(article.logo);
            });
        }
    }
}
