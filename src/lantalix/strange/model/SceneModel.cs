using System.Collections.Generic;
using System.IO;
using com.fenmelix.dm;
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.home.model;

namespace lantalix.strange.model
{
    /// <summary>
    /// What the scene commands keep: collected case ids, the recent cases (newest first), saved
    /// schemes, the opened case and the cases of a batch delete not finished yet; a case is
    /// downloaded when its files are in the data folder.
    /// </summary>
    public class SceneModel
    {
        public static SceneModel Instance { get; private set; } = new SceneModel();

        public List<string> collected = new List<string>();
        public List<TScene> recent = new List<TScene>();
        public List<SceneSaved> saved = new List<SceneSaved>();
        public List<TScene> deleting = new List<TScene>();
        public TScene current;
        public SceneSaved currentSaved;
        public ENewPage page;

        public static TScene Find(string id)
        {
            return BaseDataModel.Instance.Data.third_scene.Find(s => s.id == id);
        }

        // Its data file, fetched last, is in the data folder.
        public static bool IsDownloaded(TScene scene)
        {
            return File.Exists(DownloadFiles.LocalPath("Scene", scene.id, scene.file_path));
        }

        // Sends the user's case list, the downloaded cases ("scene custom sync").
        public void Sync(IService service)
        {
            service.Request<ResponseBase>(new { sceneIds = BaseDataModel.Instance.Data.third_scene.FindAll(IsDownloaded).ConvertAll(s => s.id) }, null);
        }

        public static void Reset()
        {
            Instance = new SceneModel();
        }
    }
}
