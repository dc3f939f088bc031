/*
 * Wraps the mobile ads plugin. It creates and loads an interstitial or a rewarded video with the
 * unit IDs set on the component. It shows the interstitial only when it has loaded and the stored
 * RemoveAds value is not 1. RequestInterstitial must run before ShowInterstitial, since the ad
 * object is created only there. Instance finds the component on first use and keeps it.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobManager : MonoBehaviour
{
    public static AdmobManager instance;
    public string interstitialId;
    public string rewardBasedVideoId;
    InterstitialAd interstitial;

    public static AdmobManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<AdmobManager>();
            }
            return instance;
        }
    }

    public void RequestInterstitial()
    {
        interstitial = new InterstitialAd(interstitialId);
        interstitial.LoadAd(new AdRequest.Builder().Build());
    }

    public void RequestRewardBasedVideo()
    {
        RewardBasedVideoAd.Instance.LoadAd(new AdRequest.Builder().Build(), rewardBasedVideoId);
    }

    public void ShowInterstitial()
    {
        if (PlayerPrefs.GetInt("RemoveAds", 0) == 1)
        {
            return;
        }
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
    }
}
