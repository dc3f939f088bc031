namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// Constants for available manual conflict resolution strategies.
    /// </summary>
    public enum ConflictResolutionStrategy
    {
        /// <summary>
        /// Explicit values fix each strategy's integer independently of member order.
        /// </summary>
        UseLongestPlaytime = 0,
        UseOriginal = 1,
        UseUnmerged = 2,
        UseManual = 3,
        UseLastKnownGood = 4,
        UseMostRecentlySaved = 5
    }
}
