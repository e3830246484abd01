using com.fenmelix.network;
using com.fenmelix.network.response;
using lantalix.strange.login;

namespace lantalix.strange.buy
{
    public class GetmInfoResponse : DataResponse<UserMemberInfo>
    {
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

    /// <summary>
    /// An order the server opened, with the wallet's prepay id for the payment page.
    /// </summary>
    public class BuyOrderResponse : ResponseBase
    {
        public OrderData data;

        public class OrderData
        {
            public string order_no;
            public string order_type;
            public float price;
            public string prepayid;
        }
    }

    /// <summary>
    /// A yes/no answer: need to buy a scene, or member after payment.
    /// </summary>
    public class BuyStateResponse : ResponseBase
    {
        public StateData data;

        public class StateData
        {
            public int state;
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
