/*
 * Drives the home screen. The sound and music toggles are stored as 0/1 preferences that
 * SoundManager and MusicManager poll every frame, so flipping them here takes effect with no
 * further call. Other buttons play a click and then load the Play scene or open the leaderboard.
 * RemoveAds only sets a preference and hides its own button.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class UiHomeManager : MonoBehaviour
{
    public Image btnSound;
    public Sprite[] soundOnOff;
    public Image btnMusic;
    public Sprite[] musicOnOff;
    public Image btnRemoveAds;
    int mStatusSound;
    int mStatusMusic;

    /// <summary>
    /// The getter rereads the preference (default 1) on every access, so the field is just a copy.
    /// The setter writes through at once.
    /// </summary>
    public int statusSound
    {
        get
        {
            mStatusSound = PlayerPrefs.GetInt("Sound", 1);
            return mStatusSound;
        }
        set
        {
            mStatusSound = value;
            PlayerPrefs.SetInt("Sound", mStatusSound);
        }
    }
    public int statusMusic
    {
        get
        {
            mStatusMusic = PlayerPrefs.GetInt("Music", 1);
            return mStatusMusic;
        }
        set
        {
            mStatusMusic = value;
            PlayerPrefs.SetInt("Music", mStatusMusic);
        }
    }

    void Start()
    {
        // The sprite index is 1 - status, so on (1) picks element 0 and off (0) picks element 1. A
        // stored value other than 0 or 1 would index out of range.
        btnSound.sprite = soundOnOff[1 - statusSound];
        btnMusic.sprite = musicOnOff[1 - statusMusic];
        if(PlayerPrefs.GetInt("RemoveAds", 0) == 1)
        {
            btnRemoveAds.gameObject.SetActive(false);
        }
    }

    void Update()
    {

    }
    public void UpdateSound()
    {
        SoundManager.Instance.Click();
        // Flips 1 to 0 or 0 to 1 and saves it through the property setter.
        statusSound = 1 - statusSound;
        btnSound.sprite = soundOnOff[1 - statusSound];
    }
    public void UpdateMusic()
    {
        SoundManager.Instance.Click();
        statusMusic = 1 - statusMusic;
        btnMusic.sprite = musicOnOff[1 - statusMusic];
    }
    public void RemoveAds()
    {

        PlayerPrefs.SetInt("RemoveAds", 1);
        btnRemoveAds.gameObject.SetActive(false);
    }
    public void Play()
    {
        SoundManager.Instance.Click();
        SceneManager.LoadScene("Play");
    }
    public void ShowLeaderBoard()
    {
        SoundManager.Instance.Click();
        GPSManager.Instance.ShowLeaderBoard();
    }
}
