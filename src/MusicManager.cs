/*
 * Plays the background clip and keeps playback in step with the "Music" preference, which defaults
 * to 1 (on). Update polls the preference every frame, so a change made elsewhere starts or stops
 * the music on the next frame. The playing flag keeps Play or Stop from repeating each frame.
 */
using UnityEngine;

public class MusicManager : MonoBehaviour
{
    public AudioClip bgMusic;
    public AudioSource source;
    bool playing;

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
        if (playing)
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
        playing = true;
        source.Play();
    }
    void Stop()
    {
        playing = false;
        source.Stop();
    }
}
