using System;
using System.Collections.Generic;
using System.IO;
using com.fenmelix.dm;
using com.fenmelix.util;
using LitJson;

namespace lantalix.strange.model
{
    /// <summary>
    /// The user's custom stones on this device: their pictures and list in the user's folder of the
    /// data folder.
    /// </summary>
    public class CustomModel
    {
        private static CustomModel _instance;

        public static CustomModel Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CustomModel();
                }
                return _instance;
            }
        }

        public static string Folder
        {
            get { return Util.GetDirectory("Custom", UserModel.Instance.info == null ? null : UserModel.Instance.info.id); }
        }

        public List<TCustomizeProduct> stones;

        public CustomModel()
        {
            string file = Folder + "stones.json";
            stones = File.Exists(file) ? JsonMapper.ToObject<List<TCustomizeProduct>>(File.ReadAllText(file)) : new List<TCustomizeProduct>();
        }

        // A new stone of the picture, kept in the data folder; not on the list yet.
        public static TCustomizeProduct NewStone(string name, string extension, int width, int height, byte[] picture)
        {
            TCustomizeProduct stone = new TCustomizeProduct { id = FileUtil.GenerateGuid(), name = name, width = width, height = height };
            stone.file_path = stone.logo = Folder + stone.id + extension;
            stone.update_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            FileUtil.SaveFile(stone.file_path, picture);
            return stone;
        }

        public void Save()
        {
            File.WriteAllText(Folder + "stones.json", JsonMapper.ToJson(stones));
        }

        public static void Reset()
        {
            _instance = null;
        }
    }
}
