/*
 * Keeps the user's DIY house designs. Designs reads them from designs.json in the save directory
 * on first use, and Save writes the whole list back. Reset replaces the instance, so the next
 * access reads the file again.
 */
using System.Collections.Generic;
using System.IO;
using com.fenmelix.dm;
using com.fenmelix.util;
using LitJson;

namespace lantalix.strange.model
{
    /// <summary>
    /// The user's DIY house designs, listed in a file beside their saved plans.
    /// </summary>
    public class DiyModel
    {
        public static DiyModel Instance { get; private set; } = new DiyModel();

        private List<THouseDesign> _designs;

        public List<THouseDesign> Designs
        {
            get
            {
                if (_designs == null)
                {
                    // A missing file gives an empty list; the file is read at most once per
                    // instance, and later changes live only in memory until Save.
                    _designs = File.Exists(ListFile) ? JsonMapper.ToObject<List<THouseDesign>>(File.ReadAllText(ListFile)) : new List<THouseDesign>();
                }
                return _designs;
            }
        }

        private static string ListFile
        {
            get { return Util.GetDirectory("SaveHouseDirectory", null) + "designs.json"; }
        }

        public void Save()
        {
            File.WriteAllText(ListFile, JsonMapper.ToJson(Designs));
        }

        public static void Reset()
        {
            Instance = new DiyModel();
        }
    }
}
