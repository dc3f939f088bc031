/// <summary>
/// Holds a single string constant identifying the score leaderboard.
/// </summary>
public static class GPGSIds
{
    public const string
        leaderboard_score = "LEADERBOARD_ID_PLACEHOLDER";
}
