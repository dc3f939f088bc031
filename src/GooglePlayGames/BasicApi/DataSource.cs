namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Source of data for the <c> TurnBasedMatch </c>
    /// </summary>
    public enum DataSource
    {
        /// <summary>
        /// Specifies to return the cached data if available, else fallback to the network.
        /// This is the default behavior and can result in stale data being returned if another
        /// client has updated in between. In most cases, the turn gate (accessed via
        /// <c> TurnBasedMatch.turn </c>) or version can be used to confirm freshness.
        /// Note that the cached data will always be the last, known server value as opposed to
        /// locally updated data that has not been successfully pushed to the server.
        /// </summary>
        ReadCacheOrNetwork = 0,

        /// <summary>
        /// Specifies to fetch directly from the network. If no network is available, fallback
        /// to the cached data.
        /// </summary>
        ReadNetworkOnly = 1
    }
}
