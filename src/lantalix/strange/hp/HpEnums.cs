namespace lantalix.strange.hp
{
    public enum HpType
    {
        One,
        Two
    }

    /// <summary>
    /// Which sides of a mesh follow a resize.
    /// </summary>
    public enum MeshStretchType
    {
        All,
        Board,
        Width,
        Height
    }

    /// <summary>
    /// Where a part sits on the selection frame.
    /// </summary>
    public enum HpAlignment
    {
        Center,
        Corner,
        Strip
    }

    /// <summary>
    /// What a selection frame revises.
    /// </summary>
    public enum ReviseType
    {
        Hp
    }
}
