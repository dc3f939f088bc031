namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Mode of video capture.
    /// </summary>
    public enum VideoCaptureMode
    {
        /// <summary>
        /// Unknown/Error mode.
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// Capture to a file.
        /// </summary>
        File = 0,

        /// <summary>
        /// Capture to a stream.
        /// </summary>
        Stream = 1
    }
}
