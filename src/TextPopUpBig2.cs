/*
 * Shows kill-streak phrases with a typing effect. Each public method passes its one fixed phrase
 * to Showtext unless one is already running; Showtext clears the Text, fades it in, adds a letter
 * every 0.05 seconds, fades out and finally plays BigTextIn on the DisplayText2 animator. For
 * MULTI KILL's 10 characters the gate stays closed about 2.5 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TextPopUpBig2 : MonoBehaviour {

    Animator anim;
    GameObject Distext2;
    /// <summary>
    /// Cleared for the whole of Showtext, so calls made meanwhile are dropped, not queued.
    /// </summary>
    bool ShowText = true;

    void Start()
    {
        // DisplayText2 must be an active object with an Animator when this starts.
        var DisplayText2 = GameObject.Find("DisplayText2");
        anim = DisplayText2.GetComponent<Animator>();
    }

    public void MultiKill()
    {
        if (ShowText)
        {
            // With one entry, Random.Range(0, 1) always returns 0.
            var message1 = new string[] { "MULTI KILL" };
            StartCoroutine(Showtext(message1[Random.Range(0, message1.Length)], 0, 0.05f));
        }
    }

    public void TripleKill()
    {
        if (ShowText)
        {
            var message1 = new string[] { "MEGA KILL!" };
            StartCoroutine(Showtext(message1[Random.Range(0, message1.Length)], 0, 0.05f));
        }
    }

    public void Godlike()
    {
        if (ShowText)
        {
            var message1 = new string[] { "UNSTOPPABLE!" };
            StartCoroutine(Showtext(message1[Random.Range(0, message1.Length)], 0, 0.05f));
        }
    }

    public void Insane()
    {
        if (ShowText)
        {
            var message1 = new string[] { "INSANE" };
            StartCoroutine(Showtext(message1[Random.Range(0, message1.Length)], 0, 0.05f));
        }
    }

    public void Insane1()
    {
        if (ShowText)
        {
            var message1 = new string[] { "TOTAL DEVASTATION" };
            StartCoroutine(Showtext(message1[Random.Range(0, message1.Length)], 0, 0.05f));
        }
    }

    public void Insane2()
    {
        if (ShowText)
        {
            var message1 = new string[] { "GOD LIKE" };
            StartCoroutine(Showtext(message1[Random.Range(0, message1.Length)], 0, 0.05f));
        }
    }

    public void Insane3()
    {
        if (ShowText)
        {
            var message1 = new string[] { "YOU IN THE WRONG CAREER" };
            StartCoroutine(Showtext(message1[Random.Range(0, message1.Length)], 0, 0.05f));
        }
    }

    IEnumerator Showtext(string message1, float delay, float letterPause)
    {
        ShowText = false;
        GetComponent<Text>().text = string.Empty;
        // Setting alpha to zero first makes the crossfade start from invisible.
        GetComponent<CanvasRenderer>().SetAlpha(0f);
        anim.Play("BigText");
        GetComponent<Text>().CrossFadeAlpha(0.9f, 0.2f, false);
        foreach (char letter in message1.ToCharArray())
        {
            GetComponent<Text>().text += letter;
            yield return new WaitForSeconds(letterPause);
        }
        yield return new WaitForSeconds(delay);
        GetComponent<Text>().CrossFadeAlpha(0f, 1.6f, false);
        // The two-second wait outlasts the 1.6-second fade before the text animation switches
        // back.
        yield return new WaitForSeconds(2.0f);
        anim.Play("BigTextIn");
        ShowText = true;
    }
}
