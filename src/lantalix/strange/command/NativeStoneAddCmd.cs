using System.IO;
using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.home.mine;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;
using UnityEngine;

namespace lantalix.strange.command
{
    /// <summary>
    /// Copies the picture picked natively into the data folder as a new custom stone and opens the
    /// add view with it.
    /// </summary>
    public class NativeStoneAddCmd : Command
    {
        [Inject]
        public string path { get; set; }

        public override void Execute()
        {
            if (!File.Exists(path))
            {
                return;
            }
            byte[] bytes = File.ReadAllBytes(path);
            Texture2D texture = new Texture2D(2, 2);
            texture.LoadImage(bytes);
            TCustomizeProduct stone = CustomModel.NewStone(Path.GetFileNameWithoutExtension(path), Path.GetExtension(path), texture.width, texture.height, bytes);
            ViewManager.Instance.Open(new MineCloudStoneAddViewUI(stone));
        }
    }
}
