using System.Collections.Generic;
using com.fenmelix.dm;

namespace lantalix.strange.model
{
    /// <summary>
    /// The user's DIY house designs.
    /// </summary>
    public class DiyModel
    {
        public static DiyModel Instance { get; private set; } = new DiyModel();

        public List<THouseDesign> Designs = new List<THouseDesign>();

        public static void Reset()
        {
            Instance = new DiyModel();
        }
    }
}
