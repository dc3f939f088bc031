using System;
using GooglePlayGames.BasicApi.SavedGame;


namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// Represents the metadata for a save.
    /// This data is immutable.
    /// </summary>
    public interface ISavedGameMetadata
    {
        /// <summary>
        /// Gets a value indicating whether this <see cref="ISavedGameMetadata" /> is open.
        /// </summary>
        /// <value> <c>true</c> if is open; otherwise, <c>false</c>.</value>
        bool IsOpen { get; }

        /// <summary>
        /// Gets the filename.
        /// </summary>
        /// <value> The name of the file.</value>
        string Filename { get; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value> The description.</value>
        string Description { get; }

        /// <summary>
        /// Gets the cover image URL.
        /// </summary>
        /// <value> The cover image URL.</value>
        string CoverImageURL { get; }

        /// <summary>
        /// Gets the total time played.
        /// </summary>
        /// <value> The total time played.</value>
        TimeSpan TotalTimePlayed { get; }

        /// <summary>
        /// Gets the last modified timestamp.
        /// </summary>
        /// <value> The last modified timestamp.</value>
        System.DateTime LastModifiedTimestamp { get; }
    }
}
