namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// Status of a request performed with the saved game API.
    /// </summary>
    public enum SavedGameRequestStatus
    {
        /// <summary>
        /// The operation was successful.
        /// </summary>
        Success = 1,

        /// <summary>
        /// The timeout error.
        /// </summary>
        TimeoutError = -1,

        /// <summary>
        /// The internal error.
        /// </summary>
        InternalError = -2,

        /// <summary>
        /// The authentication error.
        /// </summary>
        AuthenticationError = -3,

        /// <summary>
        /// The bad input.
        /// </summary>
        BadInputError = -4
    }
}
