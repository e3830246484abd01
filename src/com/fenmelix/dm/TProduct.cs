namespace com.fenmelix.dm
{
    /// <summary>
    /// A stone product; an enterprise's own product has its enterprise id.
    /// </summary>
    public partial class TProduct
    {
        public string id;
        public string name;
        public string number;
        public string category_id;
        public string color_id;
        public string material_id;
        public string supplier_id;
        public string enterprise_id;
        public string cust_category_id;
        public bool is_landscape;
        public string landscape_category_id;
        public string logo;
        public string file_path;
        public int width;
        public int height;
        public string update_time;
    }
}
