namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Time span of the scores covered by a leaderboard query.
    /// </summary>
    public enum LeaderboardTimeSpan
    {
        /// <summary>
        /// Scores of the current day.
        /// </summary>
        Daily = 1,

        /// <summary>
        /// Scores of the current week.
        /// </summary>
        Weekly = 2,

        /// <summary>
        /// All scores.
        /// </summary>
        AllTime = 3
    }
}
