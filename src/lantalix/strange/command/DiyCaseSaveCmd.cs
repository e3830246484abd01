/*
 * Finds or creates the design, writes the plan as JSON to the Data directory under the design id,
 * and then captures a 2048 by 1536 picture through CameraMgr. The logo path, the update time and
 * the list entry are set, and DiyModel saved, only in the capture callback.
 */
using System;
using System.Text;
using com.fenmelix.dm;
using com.fenmelix.ex;
using com.fenmelix.util;
using lantalix.strange.diy;
using lantalix.strange.model;
using LitJson;
using strange.extensions.command.impl;
using strange.extensions.injector.api;
using UnityEngine;

namespace lantalix.strange.command
{
    /// <summary>
    /// Stores the plan under the name given, with its picture, in the user's designs; a design of
    /// that name is replaced. A blank name is refused.
    /// </summary>
    public class DiyCaseSaveCmd : Command
    {
        [Inject]
        public string caseName { get; set; }

        public override void Execute()
        {
            if (string.IsNullOrWhiteSpace(caseName))
            {
                Debug.LogWarning("diy case save refused: no name");
                return;
            }
            // Reusing the found design keeps its id, so the same files are written again. A new
            // design gets a fresh GUID.
            THouseDesign design = DiyModel.Instance.Designs.Find(d => d.name == caseName) ?? new THouseDesign { id = FileUtil.GenerateGuid(), name = caseName };
            design.file_path = Util.GetDirectory("SaveHouseDirectory", "Data") + design.id + ".json";
            // The plan file is written before the capture starts, so it is on disk before any
            // picture work begins.
            design.file_path.SaveFile(Encoding.UTF8.GetBytes(JsonMapper.ToJson(HouseMgr.Instance.GetPlan())));
            // Retain holds the command until the capture coroutine calls back, where Release
            // follows the save.
            Retain();
            CameraMgr.Instance.StartCoroutine(CameraMgr.Instance.CaptureTexture(new Rect(0, 0, 2048, 1536), design.id, bytes =>
            {
                design.logo = Util.GetDirectory("SaveHouseDirectory", "Texture") + design.id + ".jpg";
                design.update_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // Contains keeps a design that was found by name from being added a second time.
                if (!DiyModel.Instance.Designs.Contains(design))
                {
                    DiyModel.Instance.Designs.Add(design);
                }
                DiyModel.Instance.Save();
                Release();
            }));
        }
    }
}
