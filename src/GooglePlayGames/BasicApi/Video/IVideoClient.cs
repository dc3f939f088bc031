using System;


namespace GooglePlayGames.BasicApi.Video
{
    /// <summary>
    /// The API protocol to use Google Play Games video based features.
    /// </summary>
    public interface IVideoClient
    {
        /// <summary>
        /// Requests the video capabilities.
        /// </summary>
        /// <param name="callback">Callback.</param>
        void GetCaptureCapabilities(Action<ResponseStatus, VideoCapabilities> callback);

        /// <summary>
        /// Shows the capture overlay.
        /// </summary>
        void ShowCaptureOverlay();

        /// <summary>
        /// Gets the state of the capture.
        /// </summary>
        /// <param name="callback">Callback.</param>
        void GetCaptureState(Action<ResponseStatus, VideoCaptureState> callback);

        /// <summary>
        /// Determines if capture using the specified capture mode is available.
        /// </summary>
        /// <param name="captureMode">Capture mode.</param>
        /// <param name="callback">Callback.</param>
        void IsCaptureAvailable(VideoCaptureMode captureMode,
                                Action<ResponseStatus, bool> callback);

        /// <summary>
        /// Determines if capture is supported on this device.
        /// </summary>
        /// <returns>Whether capture is supported.</returns>
        bool IsCaptureSupported();

        /// <summary>
        /// Registers the capture overlay state changed listener.
        /// </summary>
        /// <param name="listener">Listener.</param>
        void RegisterCaptureOverlayStateChangedListener(CaptureOverlayStateListener listener);

        /// <summary>
        /// Unregisters the capture overlay state changed listener.
        /// </summary>
        void UnregisterCaptureOverlayStateChangedListener();
    }
}
