/*
 * Posts the stones not marked is_cloud one at a time. Each upload starts from the previous
 * answer's callback, so only one request is in flight. Each result goes out on resultSignal. When
 * the list runs empty, the model is saved once, done is dispatched and the command is released.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.home.mine;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Uploads the local stones not yet in the cloud one by one, with their pictures.
    /// </summary>
    public class CustomStoneUploadCmd : Command
    {
        [Inject]
        public Http http { get; set; }

        [Inject]
        public ResUploadResultSignal2UI resultSignal { get; set; }

        [Inject]
        public CustomizeStoneUploadSignal2UI done { get; set; }

        /// <summary>
        /// This is a separate list made by FindAll, so removing entries from it leaves
        /// CustomModel's list untouched.
        /// </summary>
        private List<TCustomizeProduct> _pending;

        public override void Execute()
        {
            Retain();
            _pending = CustomModel.Instance.stones.FindAll(s => !s.is_cloud);
            UploadNext();
        }

        private void UploadNext()
        {
            // This is also true on the first call when nothing is pending, which gives an
            // immediate save and done.
            if (_pending.Count == 0)
            {
                CustomModel.Instance.Save();
                done.Dispatch();
                Release();
                return;
            }
            TCustomizeProduct s = _pending[0];
            _pending.RemoveAt(0);
            http.Post<ResponseBase>("/api/custom-stone-upload", new { s.id, s.name, s.category_id, s.width, s.height, file = UploadFile.Base64(s.file_path) }, res =>
            {
                // A failed upload leaves is_cloud false, so the next run picks the stone up again.
                s.is_cloud = res.IsSuccess;
                resultSignal.Dispatch(EUploadType.CustomStone, s.id, res);
                UploadNext();
            });
        }
    }
}
