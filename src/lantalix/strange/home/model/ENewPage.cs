namespace lantalix.strange.home.model
{
    /// <summary>
    /// The pages a saved scheme can be seen from.
    /// </summary>
    public enum ENewPage
    {
        SceneList,
        Mine,
        Share
    }
}
