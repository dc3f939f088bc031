namespace GooglePlayGames.BasicApi.Nearby
{
    /// <summary>
    /// Receives payloads from remote endpoints; isReliableMessage tells which delivery mode carried
    /// the data. Disconnection is reported by endpoint id only.
    /// </summary>
    public interface IMessageListener
    {
        /// <summary>
        /// Message received from the specified remote endpoint.
        /// </summary>
        /// <param name="remoteEndpointId">The sender's id.</param>
        /// <param name="data">Data.</param>
        /// <param name="isReliableMessage">If set to <c>true</c> is reliable message.</param>
        void OnMessageReceived(string remoteEndpointId, byte[] data,
                               bool isReliableMessage);

        /// <summary>
        /// Called when a remote endpoint is disconnected.
        /// </summary>
        /// <param name="remoteEndpointId">The devices's id.</param>
        void OnRemoteEndpointDisconnected(string remoteEndpointId);

    }
}
