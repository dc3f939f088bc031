namespace GooglePlayGames.BasicApi.Video
{
    /// <summary>
    /// Interface for client implementation listening for changes in video capture visibility.
    /// </summary>
    public interface CaptureOverlayStateListener
    {
        /// <summary>
        /// Called when capture overlay state has changed.
        /// </summary>
        /// <param name="overlayState">Overlay state.</param>
        void OnCaptureOverlayStateChanged(VideoCaptureOverlayState overlayState);
    }
}
