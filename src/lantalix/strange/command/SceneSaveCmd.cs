/*
 * Saves the current paving under a name: PaveModel's boards are stored as JSON in a new SceneSaved
 * entry on SceneModel, and the views are told through SceneSaveSignal2UI.
 */
using com.fenmelix.dm;
using com.fenmelix.util;
using lantalix.strange.common;
using lantalix.strange.model;
using lantalix.strange.scene3d;
using LitJson;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class SceneSaveCmd : Command
    {
        [Inject]
        public string name { get; set; }

        [Inject]
        public SceneSaveSignal2UI saveSignal { get; set; }

        public override void Execute()
        {
            PaveModel model = PaveModel.Instance;
            if (model.scene == null)
            {
                // With no scene open there is nothing to save, and no signal is sent.
                return;
            }
            SceneSaved s = new SceneSaved { id = FileUtil.GenerateGuid(), scene_id = model.scene.id, name = name, data = JsonMapper.ToJson(model.boards) };
            // A save with the same scene and name replaces the older entry, and the replacement
            // carries a new id instead of the old one.
            SceneModel.Instance.saved.RemoveAll(x => x.scene_id == s.scene_id && x.name == name);
            SceneModel.Instance.saved.Add(s);
            saveSignal.Dispatch();
        }
    }
}
