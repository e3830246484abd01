using com.fenmelix.network;

namespace lantalix.strange.buy
{
    public class GetmInfoResponse : ResponseBase
    {
        public MemberInfo data;

        public class MemberInfo
        {
            public int level;
            public string expire;
        }
    }

    public class QueryCloudResponse : ResponseBase
    {
        public Data data;

        public class Data
        {
            public long used;
            public long total;
        }
    }

    public class SureBuyPara
    {
        public string order_type;
        public string order_no;
    }

    /// <summary>
    /// The wallet payment fields the payment page hands over.
    /// </summary>
    public class PayParaObj
    {
        public string prepayid;
        public string noncestr;
        public string appid;
        public string partnerid;
        public string sign;
        public string timestamp;
    }
}
