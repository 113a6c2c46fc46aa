/*
 * Types out the text already set on this UI Text when the object starts, pausing 0.005 seconds per
 * character. A random clip from playsoundclip plays only on characters typed while the type flag
 * is on.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Typeouttext2 : MonoBehaviour
{
    public AudioClip[] playsoundclip;
    bool type;
    float timersss = 0.03f;
    // Use this for initialization
    void Start()
    {
        type = false;
        string message = GetComponent<Text>().text;
        GetComponent<Text>().text = string.Empty;
        StartCoroutine(Showtext(message, 0.5F, 0.005f));
    }

    // Update is called once per frame
    void Update()
    {
        // The countdown turns type on during its last 0.02 seconds and then resets to 2.5. Sound
        // therefore plays in short bursts about every 2.5 seconds, with the first burst almost at
        // once.
        timersss -= Time.deltaTime;
        if (timersss < 0.02f)
        {
            type = true;
        }
        if (timersss < 0f)
        {
            type = false;
            timersss = 2.5f;
        }
    }
    IEnumerator Showtext(string message1, float delay, float letterPause)
    {
        foreach (char letter in message1.ToCharArray())
        {
            GetComponent<Text>().text += letter;
            yield return new WaitForSeconds(letterPause);
            if (type == true)
            {
                AudioSource.PlayClipAtPoint(playsoundclip[Random.Range(0, playsoundclip.Length)], transform.position);
                yield return new WaitForSeconds(0.0f);
            }
        }
    }
}
