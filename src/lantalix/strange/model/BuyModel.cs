using lantalix.strange.buy;

namespace lantalix.strange.model
{
    /// <summary>
    /// What the server last said of the user's cloud space and open order.
    /// </summary>
    public class BuyModel
    {
        private static BuyModel _instance;

        public static BuyModel Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new BuyModel();
                }
                return _instance;
            }
        }

        public QueryCloudResponse.Data Cloud;
        public BuyOrderResponse.OrderData Order;

        public static void Reset()
        {
            _instance = null;
        }
    }
}
