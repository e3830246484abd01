using System.Collections.Generic;

namespace lantalix.strange.home.scene
{
    /// <summary>
    /// The pages of the case list.
    /// </summary>
    public enum EScenePage
    {
        All,
        Collect,
        Download,
        Saved
    }

    public class SceneBatchDownRequestData
    {
        public List<string> sceneIds = new List<string>();
    }

    /// <summary>
    /// A banner the user set on a case.
    /// </summary>
    public class CustBanerData
    {
        public string id;
        public string image;
        public string link;
    }

    /// <summary>
    /// A product made of several boards applied together.
    /// </summary>
    public class ComposedPara
    {
        public string productId;
        public List<string> productIds = new List<string>();
    }
}
