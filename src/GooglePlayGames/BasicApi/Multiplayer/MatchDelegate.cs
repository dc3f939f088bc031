using System;


namespace GooglePlayGames.BasicApi.Multiplayer
{
    /// <summary>
    /// Delegate used for receiving notification of a match; either an invitation or a
    /// request for a next move in turn-based games.
    /// </summary>
    /// <param name="match">Match.</param>
    /// <param name="shouldAutoLaunch">If set to <c>true</c> automatically launch the UI.</param>
    public delegate void MatchDelegate(TurnBasedMatch match, bool shouldAutoLaunch);
}
