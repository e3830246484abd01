namespace com.fenmelix.network
{
    /// <summary>
    /// What a resource upload was for.
    /// </summary>
    public enum EUploadType
    {
        Head,
        Logo,
        CustomStone,
        Article
    }
}
