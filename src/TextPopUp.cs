/*
 * Shows short typed-out status messages on a UI Text. Each public Popup method builds its own list
 * of lines, picks one at random and hands it to the Showtext coroutine. Showtext clears the text,
 * plays an intro animation on the DisplayText object's Animator, types the message letter by
 * letter, holds it, then fades it out. The ShowText flag is shared by every entry point and stays
 * false from the start of a cycle until three seconds after its fade begins, so a popup requested
 * meanwhile is dropped rather than queued. Start must have run before any popup is shown, since
 * Showtext uses the Animator it fetches.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class TextPopUp : MonoBehaviour
{
    /// <summary>
    /// Animator of the scene object named DisplayText, fetched in Start; Showtext plays its in and
    /// out animations.
    /// </summary>
    Animator anim;
    GameObject Distext;
    /// <summary>
    /// Gate shared by all popup methods: true while no message cycle is running, and cleared by
    /// Showtext for the whole cycle.
    /// </summary>
    bool ShowText = true;

    void Start()
    {
        // Looks the display object up by name once; if no object has that name, Find returns null
        // and the next line throws.
        GameObject Distext = GameObject.Find("DisplayText");
        anim = Distext.GetComponent<Animator>();
    }

    /// <summary>
    /// Entry point for a destroyed-target message. Random.Range with int bounds excludes the
    /// maximum, so with 13 entries the index runs from 0 to 12 and every line can be chosen. With
    /// the 0.05 second letter pause and 1.0 second hold, a 20-character line takes about 1 second
    /// to type, then stays on screen for 1 second.
    /// </summary>
    public void Popup()
    {
        if (ShowText == true)
        {
            GetComponent<Text>().text = string.Empty;
            string[] tempString;
            // The array size must equal the number of assigned lines. A larger size leaves null
            // entries that Random.Range can pick, and Showtext would then fail on ToCharArray. A
            // smaller size throws on the extra assignment.
            tempString = new string[13];
            tempString[0] = "Turret Destroyed";
            tempString[1] = "Good shot";
            tempString[2] = "Target destroyed";
            tempString[3] = "Direct hit";
            tempString[4] = "Target no more";
            tempString[5] = "Good hit General";
            tempString[6] = "Target Eliminated";
            tempString[7] = "Target Terminated";
            tempString[8] = "Thats the end of that target";
            tempString[9] = "Taret Obliterated";
            tempString[10] = "kill Shot confirmed";
            tempString[11] = "Good news Target Destroyed";
            tempString[12] = "Total Destruction";
            StartCoroutine(Showtext(tempString[Random.Range(0, tempString.Length)], 1.0F, 0.05f));
        }
    }
    /// <summary>
    /// Same pattern as Popup, using nine thermite-crate lines; a fresh candidate array is allocated
    /// on each call.
    /// </summary>
    public void Popupcratethurmite()
    {
        if (ShowText == true)
        {
            GetComponent<Text>().text = string.Empty;
            string[] tempString;
            tempString = new string[9];
            tempString[0] = "Thermite shells collected";
            tempString[1] = "8 Thermite shells added";
            tempString[2] = "Ammo crate contained 8 Thermite shells";
            tempString[3] = "Thurmite shells brought onboard General";
            tempString[4] = "Shells found check ammo stocks";
            tempString[5] = "Good hit on the ammo crate";
            tempString[6] = "Thermite ammo crate hit";
            tempString[7] = "looks like more Thermite Shells";
            tempString[8] = "Good news, more Thermite shells found";

            StartCoroutine(Showtext(tempString[Random.Range(0, tempString.Length)], 1.0F, 0.05f));
        }
    }
    /// <summary>
    /// Nuke-crate lines. Unlike the first two methods, this one does not clear the text itself and
    /// relies on Showtext clearing it on its first step, which runs before StartCoroutine returns.
    /// </summary>
    public void PopupcrateNuke()
    {
        if (ShowText == true)
        {
            string[] tempString;
            tempString = new string[11];
            tempString[0] = "8 Nuke shells recovered";
            tempString[1] = "We got some NUKES";
            tempString[2] = "Nukes collected handle with care";
            tempString[3] = "Extra Nukes now in our inventory";
            tempString[4] = "8 Nuke shells recovered General ";
            tempString[5] = "Looks like we got some Nuke shells";
            tempString[6] = "Awesome some more Nukes";
            tempString[7] = "FANTASTIC more NUKES";
            tempString[8] = "Godda love Nukes";
            tempString[9] = "Can't say No to more nukes";
            tempString[10] = "I'll take nukes any day of the week";
            StartCoroutine(Showtext(tempString[Random.Range(0, tempString.Length)], 1.0F, 0.05f));
        }
    }
    /// <summary>
    /// Uranium-crate lines. Like every popup here, it returns without effect while another message
    /// cycle holds the gate.
    /// </summary>
    public void PopupcrateUranium()
    {
        if (ShowText == true)
        {
            string[] tempString;
            tempString = new string[7];
            tempString[0] = "Awesome, Uranium Shells taken onboard";
            tempString[1] = "Uranium shells";
            tempString[2] = "Uranium shells collected General";
            tempString[3] = "Nice work more Uranium Shells found";
            tempString[4] = "Be carefull with those Uranium shells";
            tempString[5] = "This Island nation will pay with these Uranium shells";
            tempString[6] = "Uranium to use as necessary ";
            StartCoroutine(Showtext(tempString[Random.Range(0, tempString.Length)], 1.0F, 0.05f));
        }
    }
    /// <summary>
    /// Small-ammo crate lines; Popupcratemainshell offers most of the same lines.
    /// </summary>
    public void PopupcrateAmmosmall()
    {
        if (ShowText == true)
        {
            string[] tempString;
            tempString = new string[9];
            tempString[0] = "Ammo collected";
            tempString[1] = "Ammo added to our stock pile";
            tempString[2] = "Nice more ammo";
            tempString[3] = "Ammo crate containing shells collected";
            tempString[4] = "Crate hit with Ammo";
            tempString[5] = "AMMO++";
            tempString[6] = "Brining ammo on board";
            tempString[7] = "Standard Shells found";
            tempString[8] = "Ammo replenished";
            StartCoroutine(Showtext(tempString[Random.Range(0, tempString.Length)], 1.0F, 0.05f));
        }
    }
    /// <summary>
    /// Shrapnel-crate lines, seven candidates.
    /// </summary>
    public void Popupcratesrp()
    {
        if (ShowText == true)
        {
            string[] tempString;
            tempString = new string[7];
            tempString[0] = "Shrapnal shells found";
            tempString[1] = "Create Collected";
            tempString[2] = "Create hit";
            tempString[3] = "Collected";
            tempString[4] = "Collection of shells confirmed";
            tempString[5] = "Ammo stored onboard";
            tempString[6] = "More ammo loaded";
            StartCoroutine(Showtext(tempString[Random.Range(0, tempString.Length)], 1.0F, 0.05f));
        }

    }

    /// <summary>
    /// Main-shell crate lines, seven candidates.
    /// </summary>
    public void Popupcratemainshell()
    {
        if (ShowText == true)
        {
            string[] tempString;
            tempString = new string[7];
            tempString[0] = "Ammo collected";
            tempString[1] = "Ammo added to our stock pile";
            tempString[2] = "Nice more ammo";
            tempString[3] = "Ammo crate containing shells collected";
            tempString[4] = "Crate hit with Ammo";
            tempString[5] = "AMMO+";
            tempString[6] = "Brining ammo on board";
            StartCoroutine(Showtext(tempString[Random.Range(0, tempString.Length)], 1.0F, 0.05f));
        }
    }

    /// <summary>
    /// Health-crate lines, eleven candidates.
    /// </summary>
    public void PopupcrateHealth()
    {
        if (ShowText == true)
        {
            string[] tempString;
            tempString = new string[11];
            tempString[0] = "Repair work being done";
            tempString[1] = "Repair work underway";
            tempString[2] = "Looks like some tools for repair work";
            tempString[3] = "Ship engins fixed general";
            tempString[4] = "Water leaks sealed ";
            tempString[5] = "Food for crew found";
            tempString[6] = "Steel plates fitted";
            tempString[7] = "Upgrades done";
            tempString[8] = "Construction work has been done";
            tempString[9] = "Maintenance completed";
            tempString[10] = "Ship Overview Complete -- all looks good!";
            StartCoroutine(Showtext(tempString[Random.Range(0, tempString.Length)], 1.0F, 0.05f));
        }
    }
    /// <summary>
    /// AAA-crate lines, eight candidates.
    /// </summary>
    public void PopupcrateAAA()
    {
        if (ShowText == true)
        {
            string[] tempString;
            tempString = new string[8];
            tempString[0] = "AAA ammo";
            tempString[1] = "AAA guns stocked with new ammo";
            tempString[2] = "Nice - more AAA ammo";
            tempString[3] = "That was more AAA ammo General";
            tempString[4] = "Triple A ammo loaded and ready General";
            tempString[5] = "Extra AAA onboard";
            tempString[6] = "Loaded AAA ammo";
            tempString[7] = "Guns stocked with more AAA ammo";
            StartCoroutine(Showtext(tempString[Random.Range(0, tempString.Length)], 1.0F, 0.05f));
        }
    }
    /// <summary>
    /// Ordinary hit messages, nine candidates.
    /// </summary>
    public void PopupGoodhit()
    {
        if (ShowText == true)
        {
            string[] tempString;
            tempString = new string[9];
            tempString[0] = "Good hit";
            tempString[1] = "Thats a hit";
            tempString[2] = "Good shot";
            tempString[3] = "Direct hit";
            tempString[4] = "Target hit";
            tempString[5] = "Spot on";
            tempString[6] = "Good impact";
            tempString[7] = "Contact";
            tempString[8] = "Well placed shot";
            StartCoroutine(Showtext(tempString[Random.Range(0, tempString.Length)], 1.0F, 0.05f));
        }
    }
    /// <summary>
    /// Bullseye messages, ten candidates, used for the best-rated hits.
    /// </summary>
    public void PopupBullseye()
    {
        if (ShowText == true)
        {

            string[] tempString;
            tempString = new string[10];
            tempString[0] = "Bullseye";
            tempString[1] = "Perfect shot";
            tempString[2] = "AWESOME hit";
            tempString[3] = "Pin Point accuracy";
            tempString[4] = "Precision hit";
            tempString[5] = "Olimpic winning shot General";
            tempString[6] = "Dam General good shot";
            tempString[7] = "Perfection!";
            tempString[8] = "Promotion coming soon";
            tempString[9] = "Crew is Impressed";
            StartCoroutine(Showtext(tempString[Random.Range(0, tempString.Length)], 1.0F, 0.05f));
        }
    }

    /// <summary>
    /// Runs one full display cycle. The message is typed at letterPause seconds per character, held
    /// for delay seconds, faded over one second, and followed by a three-second wait before the
    /// gate reopens. For a 16-character message with the callers' 0.05 and 1.0, the gate stays
    /// closed for about 0.8 + 1 + 3 = 4.8 seconds.
    /// </summary>
    IEnumerator Showtext(string message1, float delay, float letterPause)
    {
        // Closed first, so any popup requested during this cycle is ignored.
        ShowText = false;
        GetComponent<Text>().text = string.Empty;
        // Hides the text instantly so the fade below always starts from zero.
        GetComponent<CanvasRenderer>().SetAlpha(0.0F); //Set Alpha of Text to zero
        anim.Play("DisplayTextin");
        // Fades up to 0.8 alpha over 0.1 seconds while the letters appear. ignoreTimeScale is
        // false, so this fade follows Time.timeScale, as do the WaitForSeconds pauses.
        GetComponent<Text>().CrossFadeAlpha(.8f, 0.1f, false);
        foreach (char letter in message1.ToCharArray())
        {
            // Appending one character per step produces the typewriter effect.
            GetComponent<Text>().text += letter;
            yield return new WaitForSeconds(letterPause);
        }
        yield return new WaitForSeconds(delay);
        // Switches to the out animation and fades the text to transparent over one second.
        anim.Play("DisplayText");
        GetComponent<Text>().CrossFadeAlpha(0.0f, 1f, false);
        // This wait outlasts the one-second fade, so the gate reopens only after the text is fully
        // invisible.
        yield return new WaitForSeconds(3);
        ShowText = true;
    }

}
