namespace lantalix.strange.home.stone
{
    public class NewBanerData
    {
        public string id;
        public string image;
        public string productId;
    }

    public class StoneCollectRequestData
    {
        public string productId;
        // 1 collect, 0 uncollect.
        public int state;
        public bool isEnterprise;
    }

    public class StoneNearSupperlierRequestData
    {
        public string productId;
        public float longitude;
        public float latitude;
    }

    public class StoneOrderRequestData
    {
        public string productId;
        public string contact;
        public string mobile;
        public int count;
    }

    public class OrderData
    {
        public string order_no;
        public string product_id;
        public int count;
        public string state;
    }

    public class EnterpriseUnlockRequestData
    {
        public string enterpriseId;
        public string code;
    }
}
