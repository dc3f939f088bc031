using UnityEngine;

public class MusicManager : MonoBehaviour
{
    public AudioClip bgMusic;
    public AudioSource source;
    bool check;

    void Start()
    {
        source.clip = bgMusic;
        if (PlayerPrefs.GetInt("Music", 1) == 1)
        {
            Play();
        }
        else
        {
            Stop();
        }
    }

    void Update()
    {
        if (check)
        {
            if (PlayerPrefs.GetInt("Music", 1) == 0)
            {
                Stop();
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("Music", 1) == 1)
            {
                Play();
            }
        }
    }
    void Play()
    {
        check = true;
        source.Play();
    }
    void Stop()
    {
        check = false;
        source.Stop();
    }
}
