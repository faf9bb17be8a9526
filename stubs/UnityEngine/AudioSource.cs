// Stand-in for Unity's AudioSource. It stands in for the sound device: it only records what it was told to play.
using System.Collections.Generic;

namespace UnityEngine;

public class AudioSource : Component
{
    public readonly List<(AudioClip clip, float volume)> played = new List<(AudioClip clip, float volume)>();

    public void PlayOneShot(AudioClip clip, float volumeScale)
    {
        played.Add((clip, volumeScale));
    }
}
