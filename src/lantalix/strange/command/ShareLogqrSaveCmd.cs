/*
 * Saves a share's QR picture by downloading it asynchronously and passing the written PNG file to
 * the native photo saver.
 */
using com.fenmelix.dm;
using com.fenmelix.network;
using com.fenmelix.util;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// Downloads the share's QR picture into the data folder and saves it to the photos.
    /// </summary>
    public class ShareLogqrSaveCmd : Command
    {
        [Inject]
        public TShare share { get; set; }

        [Inject]
        public Http http { get; set; }

        public override void Execute()
        {
            // Retain keeps the command running until the callback calls Release, which happens
            // whether or not the download succeeded.
            Retain();
            http.Download(share.qr, bytes =>
            {
                // Null bytes mean the download failed, so no file is written or saved.
                if (bytes != null)
                {
                    string path = Util.GetDirectory("ShareQr", null) + share.id + ".png";
                    FileUtil.SaveFile(path, bytes);
                    IOsReciveObj.Instance.Save2Photo(path);
                }
                Release();
            });
        }
    }
}
