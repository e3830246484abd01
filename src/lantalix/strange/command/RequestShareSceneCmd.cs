/*
 * Chains asynchronous requests, one upload per case and then a single submit, and every path ends
 * in Finish, the only place the command is released.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.common;
using lantalix.strange.home.mine;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Uploads the cases one by one, then submits the share; the view gets the share and its
    /// contact, or nulls when refused.
    /// </summary>
    public class RequestShareSceneCmd : Command
    {
        [Inject]
        public List<TSceneShareCase> cases { get; set; }

        [Inject]
        public ShareSceneSubmitData data { get; set; }

        [Inject("share scene upload")]
        public IService uploadService { get; set; }

        [Inject("share scene submit")]
        public IService submitService { get; set; }

        [Inject]
        public RequestShareSceneSignal2UI done { get; set; }

        public override void Execute()
        {
            Retain();
            // caseIds doubles as the progress counter: its count is the index of the next case to
            // upload, so it is reset before the first step.
            data.caseIds = new List<string>();
            UploadNext();
        }

        private void UploadNext()
        {
            // With three cases, uploads run for indexes 0, 1 and 2, each adding its returned id;
            // at count 3 the submit goes out. With no cases it goes out at once with an empty
            // list.
            if (data.caseIds.Count < cases.Count)
            {
                TSceneShareCase c = cases[data.caseIds.Count];
                // Each upload sends the case fields along with its picture encoded by
                // UploadFile.Base64.
                uploadService.Request<DataResponse<string>>(new { c.scene_id, c.name, c.is_saved, c.picture, file = UploadFile.Base64(c.picture) }, res =>
                {
                    if (res.IsSuccess)
                    {
                        data.caseIds.Add(res.data);
                        UploadNext();
                    }
                    else
                    {
                        // One failed upload stops the chain: later cases are not sent and no
                        // submit happens.
                        Finish(null);
                    }
                });
                // Returning here keeps the submit from being sent before the uploads are done.
                return;
            }
            // A submit answer without data reaches Finish as null and is reported like a failed
            // upload.
            submitService.Request<DataResponse<ShareSceneResult>>(data, res => Finish(res.data));
        }

        private void Finish(ShareSceneResult result)
        {
            if (result == null)
            {
                done.Dispatch(null, null);
            }
            else
            {
                MineModel.Instance.shares.Insert(0, result.share);
                done.Dispatch(result.share, result.contact);
            }
            Release();
        }
    }
}
