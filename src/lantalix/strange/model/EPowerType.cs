namespace lantalix.strange.model
{
    /// <summary>
    /// The rights a command or view asks UserModel.CheckPower for.
    /// </summary>
    public enum EPowerType
    {
        Register,
        Member
    }

    /// <summary>
    /// How a refused check tells the user.
    /// </summary>
    public enum ELoginMessage
    {
        Normal,
        None
    }
}
