/*
 * Plays one random clip from playsoundclip at this position on Start.
 */
using UnityEngine;

public class PlaySoundAwake : MonoBehaviour {

    public AudioClip[] playsoundclip;
    void Start()
    {
        AudioSource.PlayClipAtPoint(playsoundclip[Random.Range(0, playsoundclip.Length)], transform.position);
    }
}
