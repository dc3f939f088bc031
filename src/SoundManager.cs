/*
 * Sound-effect player that survives scene loads. Start marks its object persistent and then loads
 * the Home scene. Update copies the "Sound" preference (default 1) into soundOn every frame.
 * soundOn starts false, so effects are muted until the first Update. Click, True, Lose and
 * HighScore each play a fixed clip index through one shared AudioSource, so a new effect cuts off
 * the one playing. clipList needs at least four clips.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SoundManager : MonoBehaviour
{
    public static SoundManager instance;
    public AudioClip[] clipList;
    public AudioSource source;

    bool soundOn = false;

    public static SoundManager Instance {
       get
        {
            if(instance == null)
            {
                instance = FindObjectOfType<SoundManager>();
            }
            return instance;
        }
    }

    void Start()
    {
        DontDestroyOnLoad(gameObject);
        SceneManager.LoadScene("Home");
    }

    void Update()
    {
        if (soundOn)
        {
            if (PlayerPrefs.GetInt("Sound", 1) == 0)
            {
                soundOn = false;
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("Sound", 1) == 1)
            {
                soundOn = true;
            }
        }
    }
    void PlaySound(int index)
    {
        if (soundOn)
        {
            source.clip = clipList[index];
            source.Play();
        }
    }

    public void Click()
    {
        PlaySound(0);
    }
    public void True()
    {
        PlaySound(1);
    }
    public void Lose()
    {
        PlaySound(2);
    }

    public void HighScore()
    {
        PlaySound(3);
    }
}
