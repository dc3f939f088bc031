namespace GooglePlayGames.BasicApi.Events
{
    /// <summary>
    /// Specifies the visibility of an event.
    /// </summary>
    public enum EventVisibility
    {
        /// <summary>
        /// Values start at 1, so the default zero names no member.
        /// </summary>
        Hidden = 1,
        Revealed = 2
    }
}
