namespace SharedResources
{
    /// <summary>
    /// The colour a message is shown in.
    /// </summary>
    public enum MessageColor
    {
        Black,
        Red,
        Blue
    }

    /// <summary>
    /// The style a message is shown in.
    /// </summary>
    public enum MessageStyle
    {
        Normal
    }
}
