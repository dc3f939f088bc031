namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// Interface for conflict resolvers.
    /// </summary>
    public interface IConflictResolver
    {
        /// <summary>
        /// Chooses the specified metadata set as the preferred set.
        /// </summary>
        /// <param name="chosenMetadata">Chosen metadata.</param>
        void ChooseMetadata(ISavedGameMetadata chosenMetadata);

        /// <summary>
        /// Resolves the conflict with the new metadata and related data.
        /// </summary>
        /// <param name="chosenMetadata">Chosen metadata.</param>
        /// <param name="metadataUpdate">Metadata update.</param>
        /// <param name="updatedData">Updated data.</param>
        void ResolveConflict(ISavedGameMetadata chosenMetadata,
                             SavedGameMetadataUpdate metadataUpdate,
                             byte[] updatedData);
    }
}
