using System;
using System.Collections.Generic;


namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// Interface for a client that wraps SnapshotClient.
    /// </summary>
    public interface ISavedGameClient
    {
        /// <summary>
        /// Opens a snapshot with automatic conflict resolution.
        /// </summary>
        /// <param name="filename">File name of the snapshot.</param>
        /// <param name="source">Data source (cached or network).</param>
        /// <param name="resolutionStrategy">Resolution strategy in the event of conflicts.
        /// </param>
        /// <param name="callback">Callback to call when the open request completes.</param>
        void OpenWithAutomaticConflictResolution(string filename, DataSource source,
            ConflictResolutionStrategy resolutionStrategy,
            Action<SavedGameRequestStatus, ISavedGameMetadata> callback);

        /// <summary>
        /// Opens a snapshot with manual conflict resolution.
        /// </summary>
        /// <param name="filename">File name of the snapshot.</param>
        /// <param name="source">Data source (cached or network).</param>
        /// <param name="prefetchDataOnConflict">Boolean indicating whether to prefetch data
        /// on conflicting versions.</param>
        /// <param name="conflictCallback">Callback used for conflict resolution.</param>
        /// <param name="completedCallback">Callback to call when the open request completes.
        /// </param>
        void OpenWithManualConflictResolution(string filename, DataSource source,
            bool prefetchDataOnConflict, ConflictCallback conflictCallback,
            Action<SavedGameRequestStatus, ISavedGameMetadata> completedCallback);

        /// <summary>
        /// Reads the binary data for a given snapshot metadata.
        /// </summary>
        /// <param name="metadata">Snapshot metadata.</param>
        /// <param name="completedCallback">Callback to call when data is retrieved.</param>
        void ReadBinaryData(ISavedGameMetadata metadata,
            Action<SavedGameRequestStatus, byte[]> completedCallback);

        /// <summary>
        /// Shows the selection UI.
        /// </summary>
        /// <param name="uiTitle">UI title.</param>
        /// <param name="maxDisplayedSavedGames">Maximum number of displayed saved games in the
        /// select UI.</param>
        /// <param name="showCreateSaveUI">If set to <c>true</c>, the select UI will allow
        /// user to create a new save.</param>
        /// <param name="showDeleteSaveUI">If set to <c>true</c>, the select UI will allow the
        /// user to delete saved games.</param>
        /// <param name="callback">Callback to call when select UI finished.</param>
        void ShowSelectSavedGameUI(string uiTitle, uint maxDisplayedSavedGames,
             bool showCreateSaveUI, bool showDeleteSaveUI,
             Action<SelectUIStatus, ISavedGameMetadata> callback);


        /// <summary>
        /// Commit the specified metadataUpdate and updatedBinaryData to the snapshot specified
        /// by metadata.
        /// </summary>
        /// <param name="metadata">Metadata.</param>
        /// <param name="updateForMetadata">Metadata update.</param>
        /// <param name="updatedBinaryData">Updated binary data.</param>
        /// <param name="callback">Callback to call when commit is completed.</param>
        void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate updateForMetadata,
            byte[] updatedBinaryData, Action<SavedGameRequestStatus, ISavedGameMetadata> callback);

        /// <summary>
        /// Fetches all visible snapshots which were written by the currently authenticated user.
        /// If local cache is out of date, then new data may not be returned.
        /// </summary>
        /// <param name="source">Data source (cached or network).</param>
        /// <param name="callback">Callback to call when fetching is composed.</param>
        void FetchAllSavedGames(DataSource source,
            Action<SavedGameRequestStatus, List<ISavedGameMetadata>> callback);

        /// <summary>
        /// Deletes the specified metadata.
        /// </summary>
        /// <param name="metadata">Metadata.</param>
        void Delete(ISavedGameMetadata metadata);
    }
}
