namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// Select UI status.
    /// </summary>
    public enum SelectUIStatus
    {
        /// <summary>
        /// An existing snapshot, or a new snapshot, was selected.
        /// </summary>
        SavedGameSelected = 1,

        /// <summary>
        /// The user selected to close the UI.
        /// </summary>
        UserClosedUI = 2,

        /// <summary>
        /// An internal error occured, so the request failed.
        /// </summary>
        InternalError = -1,

        /// <summary>
        /// The UI timed out.
        /// </summary>
        TimeoutError = -2,

        /// <summary>
        /// The user was not authenticated (or we could not find the API results)
        /// </summary>
        AuthenticationError = -3,

        /// <summary>
        /// One of the parameters passed by the client was incorrect.
        /// </summary>
        BadInputError = -4
    }
}
