namespace com.fenmelix.util
{
    /// <summary>
    /// How a piece's texture is processed.
    /// </summary>
    public enum TextrueProcessType
    {
        Rotate,
        FlipHorizontal,
        FlipVertical
    }

    /// <summary>
    /// How a product list grid is laid out.
    /// </summary>
    public enum GridViewLayoutType
    {
        Grid,
        List
    }
}
