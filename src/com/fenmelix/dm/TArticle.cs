using System.Collections.Generic;

namespace com.fenmelix.dm
{
    /// <summary>
    /// One of the user's articles; files are its content files.
    /// </summary>
    public partial class TArticle
    {
        public string id;
        public string name;
        public string logo;
        public string view_id;
        public List<string> files;
        public string update_time;
    }
}
