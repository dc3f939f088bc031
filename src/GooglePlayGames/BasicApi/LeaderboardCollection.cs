namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Leaderboard collection to load as part of the leaderboard query.
    /// </summary>
    public enum LeaderboardCollection
    {
        /// <summary>
        /// Public collection
        /// </summary>
        Public = 1,

        /// <summary>
        /// Social collection
        /// </summary>
        Social = 2
    }
}
