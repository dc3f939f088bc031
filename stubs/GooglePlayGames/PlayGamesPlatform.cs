// Stand-in for Google Play Games, a sign-in and leaderboard service that is not rebuilt here:
// sign-in succeeds at once for a local player, and the leaderboards live in memory.
using System;
using System.Collections.Generic;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

        readonly Dictionary<string, long> best = new Dictionary<string, long>();
        bool signedIn;

        public void Authenticate(Action<bool> callback)
        {
            signedIn = true;
            callback(true);
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            if (signedIn && (!best.TryGetValue(board, out long old) || score > old))
            {
                best[board] = score;
            }
            callback(signedIn);
        }

        public void ShowLeaderboardUI(string board)
        {
            Console.WriteLine("[leaderboard] " + board + ": " + (best.TryGetValue(board, out long score) ? "best " + score : "no score"));
        }
    }
}
