/*
 * A stone that exists only locally is removed at once. A cloud stone is first sent by id to the
 * delete service and removed here only after that succeeds. Either way the view gets done exactly
 * once, even when the server refuses.
 */
using System.IO;
using com.fenmelix.dm;
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Deletes a stone in the cloud first, then here with its picture; one the server does not
    /// delete stays.
    /// </summary>
    public class CustomStoneDeleteCmd : Command
    {
        [Inject]
        public TCustomizeProduct stone { get; set; }

        [Inject("custom stone delete")]
        public IService service { get; set; }

        [Inject]
        public CustomizeStoneDeleteSignal2UI done { get; set; }

        public override void Execute()
        {
            // No request is needed here, so the command finishes synchronously without Retain.
            if (!stone.is_cloud)
            {
                Delete();
                return;
            }
            Retain();
            service.Request<ResponseBase>(new { stone.id }, res =>
            {
                if (res.IsSuccess)
                {
                    Delete();
                }
                else
                {
                    // On refusal the stone and its file both stay, but the view is still told so
                    // it stops waiting.
                    done.Dispatch();
                }
                Release();
            });
        }

        private void Delete()
        {
            // Every entry with this id goes, so duplicates go too. The list is saved before the
            // picture file is deleted.
            CustomModel.Instance.stones.RemoveAll(s => s.id == stone.id);
            CustomModel.Instance.Save();
            // A missing picture file is skipped and is not treated as an error.
            if (File.Exists(stone.file_path))
            {
                File.Delete(stone.file_path);
            }
            done.Dispatch();
        }
    }
}
