/*
 * Connects to Google Play Games. It signs in when Start runs, reports a score to the leaderboard
 * named in GPGSIds, opens that leaderboard's screen, and logs whether sign-in and each report
 * succeeded. Instance finds the component on first use and caches it.
 */
using UnityEngine;
using GooglePlayGames;

public class GPSManager : MonoBehaviour
{
    public static GPSManager instance;

    public static GPSManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<GPSManager>();
            }
            return instance;
        }
    }

    void Start()
    {
        PlayGamesPlatform.Instance.Authenticate((bool success) =>
        {
            Debug.Log("Sign in: " + success);
        });
    }

    public void PostScore(int score)
    {
        PlayGamesPlatform.Instance.ReportScore(score, GPGSIds.leaderboard_score, (bool success) =>
        {
            Debug.Log("Post score: " + success);
        });
    }

    public void ShowLeaderBoard()
    {
        PlayGamesPlatform.Instance.ShowLeaderboardUI(GPGSIds.leaderboard_score);
    }
}
