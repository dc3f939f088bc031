namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// State of capture overlay.
    /// </summary>
    public enum VideoCaptureOverlayState
    {
        /// <summary>
        /// Unknown/Error state.
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// Overlay is displayed but capture not happening (STOPPED or PAUSED).
        /// </summary>
        Shown = 1,

        /// <summary>
        /// Capture started (RESUMED).
        /// </summary>
        Started = 2,

        /// <summary>
        /// Capture stopped (SAVED).
        /// </summary>
        Stopped = 3,

        /// <summary>
        /// Overlay dismissed.
        /// </summary>
        Dismissed = 4
    }
}
