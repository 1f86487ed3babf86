/*
 * Starts the music clip looping on one source and plays effects as one-shots on a second source,
 * so an effect never stops the music.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour
{
    [Header("Audio Source")]
    [SerializeField] AudioSource MusicSource;
    [SerializeField] AudioSource SFXSource;
    [Header("Audio Clips")]
    public AudioClip Death;
    public AudioClip Goal;
    public AudioClip Effector;
    public AudioClip Music;
    void Start()
    {
        MusicSource.clip = Music;
        MusicSource.loop = true;
        MusicSource.Play();
    }

    public void PlaySFX(AudioClip clip)
    {
        // A missing source or clip is skipped silently.
        if (SFXSource != null && clip != null)
        {
            SFXSource.PlayOneShot(clip);
        }
    }
}
