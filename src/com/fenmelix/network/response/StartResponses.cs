using lantalix.strange.common;

namespace com.fenmelix.network.response
{
    /// <summary>
    /// Switches of "app check switch service".
    /// </summary>
    public class AppCheckSwitchResponse : ResponseBase
    {
        public SwitchData data;

        public class SwitchData
        {
            public int check;
            public int wxLogin;
        }
    }

    /// <summary>
    /// Answer of "version update".
    /// </summary>
    public class VersionUpdateResponse : ResponseBase
    {
        public VersionData data;

        public class VersionData
        {
            public string version;
            public int needUpdate;
            public string url;
            public string desc;
        }
    }

    /// <summary>
    /// Answer of "get base data ": the catalogue tables newer than the time sent.
    /// </summary>
    public class BaseDataResponse : ResponseBase
    {
        public DatabaseData data;
    }
}
