/*
 * Owns two shared audio sources, one for ambience and one for effects, and a static call that
 * stops each.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static AudioSource ambience = new AudioSource();
    public static AudioSource sfx = new AudioSource();

    public static void StopAmbience()
    {
        ambience.Stop();
    }

    public static void StopSfx()
    {
        sfx.Stop();
    }
}
