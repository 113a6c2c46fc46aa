/*
 * Plays a random clip here when a trigger is entered by a Nuke-tagged object, a Ground-tagged
 * object, or an object named AAA.
 */
using UnityEngine;

public class PlaySoundTrigger : MonoBehaviour {

    public AudioClip[] playsoundclip;
    bool onoffsound = true;

    void OnTriggerEnter(Collider Other)
    {
        if (onoffsound && Other.gameObject.tag == "Nuke")
        {
            AudioSource.PlayClipAtPoint(playsoundclip[Random.Range(0, playsoundclip.Length)], transform.position);
            onoffsound = false;
        }
        // These two checks ignore the flag, so they play on every entry, and they clear it,
        // silencing any later Nuke entry.
        if (Other.gameObject.tag == "Ground")
        {
            AudioSource.PlayClipAtPoint(playsoundclip[Random.Range(0, playsoundclip.Length)], transform.position);
            onoffsound = false;
        }
        if (Other.gameObject.name == "AAA")
        {
            AudioSource.PlayClipAtPoint(playsoundclip[Random.Range(0, playsoundclip.Length)], transform.position);
            onoffsound = false;
        }
    }
}
