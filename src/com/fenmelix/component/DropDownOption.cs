namespace com.fenmelix.component
{
    /// <summary>
    /// One chosen option of a drop-down filter: the dict type and the dict entry.
    /// </summary>
    public class DropDownOption
    {
        public string dictTypeId;
        public string dictId;
        public string text;
    }
}
