namespace lantalix.strange.home.stone
{
    public class NewBanerData
    {
        public string id;
        public string image;
        public string productId;
    }

    /// <summary>
    /// Also the answer of a collect: the product and its state now.
    /// </summary>
    public class StoneCollectRequestData
    {
        public string productId;
        // 1 collect, 0 uncollect.
        public int state;
    }

    /// <summary>
    /// The user's position, as the location service gives it.
    /// </summary>
    public class StoneNearSupperlierRequestData
    {
        public string productId;
        public string longitude;
        public string latitude;
    }

    public class StoneOrderRequestData
    {
        public string productId;
        public int count;
        public string contact;
        public string mobile;
    }

    public class OrderData
    {
        public string order_no;
        public string product_id;
        public string product_name;
        public int count;
        public string contact;
        public string mobile;
        public string state;
    }

    public class EnterpriseUnlockRequestData
    {
        public string enterpriseId;
    }
}
