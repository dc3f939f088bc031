namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// Conflict callback. Called when there is a manual merge conflict.
    /// </summary>
    /// <param name="resolver"> Resolver.</param>
    /// <param name="original"> Original/base metadata.</param>
    /// <param name="originalData"> Original/base data.</param>
    /// <param name="unmerged">Unmerged metadata.</param>
    /// <param name="unmergedData">Unmerged data.</param>
    public delegate void ConflictCallback(IConflictResolver resolver, ISavedGameMetadata original,
        byte[] originalData, ISavedGameMetadata unmerged, byte[] unmergedData);
}
