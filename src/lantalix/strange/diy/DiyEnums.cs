namespace lantalix.strange.diy
{
    public enum ViewMode
    {
        D2,
        D3,
        Fps
    }

    /// <summary>
    /// What DesignOpenSignal2Cmd does with a design.
    /// </summary>
    public enum DesignsOperate
    {
        List,
        Edit,
        New
    }
}
