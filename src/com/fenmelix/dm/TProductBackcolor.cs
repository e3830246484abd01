namespace com.fenmelix.dm
{
    /// <summary>
    /// A background colour for product display.
    /// </summary>
    public partial class TProductBackcolor
    {
        public string id;
        public string name;
        public string rgb;
    }
}
