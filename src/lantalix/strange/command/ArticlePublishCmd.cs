/*
 * Uploads are chained: UploadNext handles one file per call and calls itself again from each
 * answer. The count of urls collected so far serves as the index of the next file. Retain holds
 * the command across those calls, and the publish request goes through Ask once every file has a
 * url. OnPublish copies the server's fields back into the injected article and adds it to
 * ArticleModel when its id is new.
 */
using System;
using System.Collections.Generic;
using System.IO;
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.network.response;
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.home.article;
using lantalix.strange.model;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Uploads the article's local content files one at a time (those already on the server keep
    /// their urls), then publishes it with the urls; the server gives a new article its id and view id.
    /// </summary>
    public class ArticlePublishCmd : ArticleCmd
    {
        [Inject]
        public TArticle article { get; set; }

        [Inject("article file upload")]
        public IService fileUploadService { get; set; }

        [Inject("article publish")]
        public IService publishService { get; set; }

        [Inject]
        public ArticleCntUploadSignal cntUploadSignal { get; set; }

        [Inject]
        public ArticlePublishDoneSignal publishDoneSignal { get; set; }

        private readonly List<string> _urls = new List<string>();

        public override void Execute()
        {
            // An article without a title shows a tip and returns before Retain, so nothing is
            // uploaded.
            if (string.IsNullOrEmpty(article.name))
            {
                TipsBox.CreateTip("请输入标题", 2);
                return;
            }
            Retain();
            UploadNext();
        }

        private void UploadNext()
        {
            // A null file list counts as zero files, so the article is published at once with an
            // empty url list.
            int total = article.files == null ? 0 : article.files.Count;
            if (_urls.Count == total)
            {
                Ask<DataResponse<TArticle>>(publishService, new { id = article.id, name = article.name, logo = article.logo, files = _urls }, OnPublish);
                return;
            }
            string file = article.files[_urls.Count];
            // Entries beginning with "http" are taken as already on the server and copied as they
            // are. For an http url followed by a local path, only the second file is uploaded, and
            // progress reports 2 of 2.
            if (file.StartsWith("http"))
            {
                _urls.Add(file);
                UploadNext();
                return;
            }
            fileUploadService.Request<ArticleUrlResponse>(new { name = Path.GetFileName(file), content = Convert.ToBase64String(File.ReadAllBytes(file)) }, res =>
            {
                // A failed upload shows the server's message and releases the command. The article
                // stays unpublished, and the urls gathered so far are discarded with the command.
                if (!res.IsSuccess)
                {
                    TipsBox.CreateTip(res.msg, 2);
                    Release();
                    return;
                }
                _urls.Add(res.data.url);
                cntUploadSignal.Dispatch(_urls.Count, total);
                UploadNext();
            });
        }

        private void OnPublish(DataResponse<TArticle> res)
        {
            article.id = res.data.id;
            article.view_id = res.data.view_id;
            article.files = res.data.files;
            article.update_time = res.data.update_time;
            if (ArticleModel.Instance.Articles.Find(a => a.id == article.id) == null)
            {
                ArticleModel.Instance.Articles.Add(article);
            }
            publishDoneSignal.Dispatch(article);
        }
    }
}
