/*
 * Types a short message for each kind of warning into this object's Text, letter by letter, and
 * fades it out; a message already showing is not cut off by the next one.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class DronePopuptext : MonoBehaviour {

    bool ShowText = true;

    public void Tank()
    {
        Popup("TANK SPOTTED");
    }

    public void Hitlistargetext()
    {
        Popup("HIT LIST TARGET SPOTTED");
    }

    public void SOStext()
    {
        Popup("SOS SIGNAL RECEIVED");
    }

    public void DropSiteText()
    {
        Popup("DROP SITE MARKED");
    }

    public void FuelTrucktext()
    {
        Popup("FUEL TRUCK SPOTTED");
    }

    public void SAMsitetext()
    {
        Popup("SAM SITE DETECTED");
    }

    void Popup(string message)
    {
        if (ShowText)
        {
            StartCoroutine(Showtext(message, 1.0f, 0.05f));
        }
    }

    IEnumerator Showtext(string message1, float delay, float letterPause)
    {
        ShowText = false;
        GetComponent<Text>().text = string.Empty;
        GetComponent<CanvasRenderer>().SetAlpha(0f);
        GetComponent<Text>().CrossFadeAlpha(0.9f, 0.2f, false);
        foreach (char letter in message1.ToCharArray())
        {
            GetComponent<Text>().text += letter;
            yield return new WaitForSeconds(letterPause);
        }
        yield return new WaitForSeconds(delay);
        GetComponent<Text>().CrossFadeAlpha(0f, 1.6f, false);
        yield return new WaitForSeconds(2.0f);
        ShowText = true;
    }
}
