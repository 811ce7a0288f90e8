/*
 * Plays the AudioSource required on this GameObject whenever PlaySound is called.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class SoundPlayer : MonoBehaviour
{
    public void PlaySound()
    {
        var audio = GetComponent<AudioSource>();
        audio.Play();
    }
}
