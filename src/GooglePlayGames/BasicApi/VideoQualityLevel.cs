namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Quality level for video capture.
    /// </summary>
    public enum VideoQualityLevel
    {
        /// <summary>
        /// Unknown - usually used to signify error.
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// Standard definition.
        /// </summary>
        SD = 0,

        /// <summary>
        /// High definition.
        /// </summary>
        HD = 1,

        /// <summary>
        /// Extra High definition.
        /// </summary>
        XHD = 2,

        /// <summary>
        /// Full High definition.
        /// </summary>
        FullHD = 3
    }
}
