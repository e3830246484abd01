namespace com.fenmelix.UI
{
    /// <summary>
    /// Layer of a screen: a higher priority closes over a lower one; Twelve stays open through
    /// the sweeps of ViewManager.
    /// </summary>
    public enum UIPriority
    {
        One = 1,
        Two,
        Three,
        Four,
        Five,
        Six,
        Seven,
        Eight,
        Nine,
        Ten,
        Eleven,
        Twelve
    }
}
