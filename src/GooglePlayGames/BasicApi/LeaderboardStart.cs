namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Determines how a leaderboard is queried.
    /// </summary>
    public enum LeaderboardStart
    {
        /// <summary>
        /// When a leaderboard is loaded using <see cref="TopScores"/>
        /// the leaderboard is loaded starting with the top scores.
        /// </summary>
        TopScores = 1,

        /// <summary>
        /// When a leaderboard is loaded using <see cref="PlayerCentered"/>
        /// the leaderboard is loaded starting with
        /// X number of scores above before the current player,
        /// the player's score, followed by X number of scores below.
        /// </summary>
        PlayerCentered = 2
    }
}
