/*
 * Shows short announcement banners. Each public method, if no banner is running, picks one line
 * from its own list and starts Showtext, which types the line into two Text objects, fades it out
 * and plays Animator states around it. The ShowText flag is the only shared state and serializes
 * banners: a request that arrives mid-cycle is dropped, not queued. Start must run first, because
 * it fetches the Animator that Showtext plays.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class TextPopUpBig : MonoBehaviour {

    /// <summary>
    /// Fetched from Distext1 in Start; Distext2 gets text and fades but no animation.
    /// </summary>
    Animator anim;
    public GameObject Distext1;
    public GameObject Distext2;
    /// <summary>
    /// True while idle; Showtext clears it on its first line and sets it again only after its final
    /// 4 s wait.
    /// </summary>
    bool ShowText = true;
     
    void Start ()
    {
        // Opens the gate so the first request after load is shown.
        ShowText = true;
        anim = Distext1.GetComponent<Animator>();
    }


    /// <summary>
    /// A single-entry list, so Random.Range(0, 1) always picks index 0; every caller here passes
    /// delay 0 and 0.05 s per letter.
    /// </summary>
    public void Ant10()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "10 ANTS AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }


    /// <summary>
    /// Int Random.Range excludes the upper bound, so Range(0, 3) picks each of the three lines with
    /// equal chance.
    /// </summary>
    public void AAAammocollected()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "AA ammo and Bombs collected",
            "Your troops found ammo and bombs",
            "Good Job on collecting Ammo",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Three variants; a call while another banner is up returns with no effect and the message is
    /// lost.
    /// </summary>
    public void CrateBombs()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "TNT bombs found in crate",
            "Crate with TNT bombs found",
            "More TNT bombs found in crate",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Two variants; the 22-character first line types in about 1.1 s.
    /// </summary>
    public void CrateAA()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "AA ammo found in crate",
            "Crate with AA ammo found",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// The gate is checked first, so nothing is chosen or started while a banner is busy.
    /// </summary>
    public void CrateMOABs()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "Crate with MOAB found",
            "Nice Crate had MOAB",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// One fixed line; its 11 characters take about 0.55 s to type.
    /// </summary>
    public void CrateNuke()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "NUKE FOUND!",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Two variants picked uniformly, with the same timing and gate as the other crate messages.
    /// </summary>
    public void CrateChem()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "Crate found with chemicals",
            "Chemicals found General",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Two lines; the shorter one, at 12 characters, types in about 0.6 s.
    /// </summary>
    public void Medicalcollected()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "Extra Medics",
            "Medical equipment found",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// AddAmmo calls this on each pickup; 14 characters at 0.05 s plus the 2 s and 4 s waits keep
    /// the gate closed about 6.7 s.
    /// </summary>
    public void ADAMMO()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "AMMO COLLECTED",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Two variants; either one types fully before the fade-out begins, since delay is 0.
    /// </summary>
    public void TNTammocollected()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "TNT bombs collected",
            "Special Forces found TNT bombs",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// A single-entry list like the other award methods, so the random pick has no effect.
    /// </summary>
    public void Ant30()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "30 ANTS AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }


    /// <summary>
    /// Shares the gate, so this notice is skipped if an award banner is still running.
    /// </summary>
    public void SpeciaForceKIA()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "SPECIAL FORCES KIA IN RADE",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Fixed text; of two calls closer together than a full banner cycle, only the first shows.
    /// </summary>
    public void Ant70()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "70 ANTS AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Repeated calls during a running banner do not stack coroutines, because the gate blocks
    /// them.
    /// </summary>
    public void Ant200()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "200 ANTS AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Fixed single line, copied into both Text objects one character at a time.
    /// </summary>
    public void Ant333()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "300 ANTS AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Single line, shown only if ShowText is true at the moment of the call.
    /// </summary>
    public void Queen5()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "10 QUEEN ANTS AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// A fixed line of 19 characters, about 0.95 s of typing.
    /// </summary>
    public void Queen333()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "60 QUEEN ANTS AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }


    /// <summary>
    /// Single entry, so timing depends only on the line's length.
    /// </summary>
    public void Queen50()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "30 QUEEN ANTS AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// A 20-character line: about 1 s of typing before the 1.6 s fade starts.
    /// </summary>
    public void Queen444()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "120 QUEEN ANTS AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Fixed line; like all callers, it relies on Start having set anim.
    /// </summary>
    public void Wasp5()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "WASP AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Single fixed line, dropped silently if the gate is closed.
    /// </summary>
    public void WaspDanger()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "TAKING RISK AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Nine characters, typed in about 0.45 s.
    /// </summary>
    public void Fly10()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "FLY AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }


    /// <summary>
    /// Single line, with the same gate, timing and target Text objects as every other request.
    /// </summary>
    public void Fly30()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "40 FLIES AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Single entry; Random.Range(0, 1) returns 0.
    /// </summary>
    public void Fly333()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "80 FLIES AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Its 15 characters take about 0.75 s to type.
    /// </summary>
    public void Fly444()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "150 FLIES AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Beetle1 to Beetle3 show the same line; only the call site tells them apart.
    /// </summary>
    public void Beetle1()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "BEETLE AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Identical to Beetle1 in text and behaviour.
    /// </summary>
    public void Beetle2()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "BEETLE AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// The same banner again; it is dropped if it arrives within roughly 6.6 s of another banner
    /// starting.
    /// </summary>
    public void Beetle3()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "BEETLE AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// SureKill1 through SureKill5 each carry one fixed line and share the same gate.
    /// </summary>
    public void SureKill1()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "NO ESCAPE AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Fourteen characters, about 0.7 s to type.
    /// </summary>
    public void SureKill2()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "NO MERCY AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Single entry, dropped if another banner is mid-cycle.
    /// </summary>
    public void SureKill3()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "NO FEELINGS AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Seventeen characters, typed in about 0.85 s.
    /// </summary>
    public void SureKill4()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "CRAZY SMASH AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Single entry on the same path as the other SureKill methods.
    /// </summary>
    public void SureKill5()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "KILL EM ALL AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// P40 and P120 to P450 all show this same line; only P80 differs.
    /// </summary>
    public void P40()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "MEDAL AWARDED",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// The longest medal line, at 21 characters, takes about 1.05 s to type.
    /// </summary>
    public void P80()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "MEDAL AWARDED GENERAL",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Same text as P40: 13 characters, about 0.65 s.
    /// </summary>
    public void P120()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "MEDAL AWARDED",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Same medal line, dropped while the gate is closed.
    /// </summary>
    public void P160()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "MEDAL AWARDED",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Same medal line and timing as P120.
    /// </summary>
    public void P200()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "MEDAL AWARDED",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Same medal line; the random pick is fixed at index 0.
    /// </summary>
    public void P250()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "MEDAL AWARDED",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Same medal line; no parameter varies between these methods.
    /// </summary>
    public void P300()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "MEDAL AWARDED",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Same medal line and gate.
    /// </summary>
    public void P360()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "MEDAL AWARDED",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Same medal line as the rest of the P series except P80.
    /// </summary>
    public void P450()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "MEDAL AWARDED",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// A fixed line of 11 characters, about 0.55 s of typing.
    /// </summary>
    public void P5000()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "5000 POINTS",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Same shape as P5000, with its own fixed line.
    /// </summary>
    public void P6000()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "6000 POINTS",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Roach1 to Roach4 each show one distinct line through the shared gate.
    /// </summary>
    public void Roach1()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "ROACH AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Fifteen characters, about 0.75 s.
    /// </summary>
    public void Roach2()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "COCKROACH AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Single entry, dropped if a banner is already running.
    /// </summary>
    public void Roach3()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "SMASH ROACH AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// At 20 characters, it types in about 1 s.
    /// </summary>
    public void Roach4()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "NO MORE ROACHS AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// LadyBug1 and LadyBug2 show the same line; LadyBug3 and LadyBug4 differ.
    /// </summary>
    public void LadyBug1()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "LADYBUG AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Identical to LadyBug1.
    /// </summary>
    public void LadyBug2()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "LADYBUG AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Eighteen characters, about 0.9 s.
    /// </summary>
    public void LadyBug3()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "EPIC LADYBUG AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// The longest ladybug line, at 21 characters.
    /// </summary>
    public void LadyBug4()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "LADYBUG MADNESS AWARD",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Shares the gate with all other banners, so it can be skipped.
    /// </summary>
    public void hit11()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "PRIORITY TARGET KILLED",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }

    /// <summary>
    /// Seventeen characters, about 0.85 s of typing.
    /// </summary>
    public void Rescue11()
    {
        if (ShowText)
        {
            string[] message2 =
            {
            "WOUNDED VIP FOUND",
          };
            StartCoroutine(Showtext(message2[Random.Range(0, message2.Length)], 0f, .05f));
        }
    }


    /// <summary>
    /// For n letters, the gate stays closed through n × letterPause of typing, then delay, a 2 s
    /// fade wait and a 4 s cool-down; 14 letters at 0.05 s give about 6.7 s.
    /// </summary>
    IEnumerator Showtext(string message1,  float delay, float letterPause)
    {
        // Set before the first yield, so it is already false when StartCoroutine returns, and a
        // second request in the same frame is blocked.
        ShowText = false;
        Distext1.GetComponent<Text>().text = string.Empty;
        Distext2.GetComponent<Text>().text = string.Empty;
        // Zero alpha first, so the CrossFadeAlpha below fades in from invisible.
        Distext1.GetComponent<CanvasRenderer>().SetAlpha(0.0f);
        Distext2.GetComponent<CanvasRenderer>().SetAlpha(0.0f);
        anim.Play("BigText");
        // With ignoreTimeScale false, setting Time.timeScale to 0 stalls both these fades and the
        // WaitForSeconds waits.
        Distext1.GetComponent<Text>().CrossFadeAlpha(0.9f, 0.2f, false);
        Distext2.GetComponent<Text>().CrossFadeAlpha(0.9f, 0.2f, false);
        // Each letter goes into both Text objects before the wait, so the two stay in step.
        foreach (char letter in message1.ToCharArray())
        {
            Distext1.GetComponent<Text>().text += letter;
            Distext2.GetComponent<Text>().text += letter;
            yield return new WaitForSeconds(letterPause);

        }
        // Every caller passes 0, so the fade-out starts right after the last letter.
        yield return new WaitForSeconds(delay);
        Distext1.GetComponent<Text>().CrossFadeAlpha(0.0f, 1.6f, false);
        Distext2.GetComponent<Text>().CrossFadeAlpha(0.0f, 1.6f, false);
        // Longer than the 1.6 s fade, so the text is fully transparent before it is cleared.
        yield return new WaitForSeconds(2f);
        Distext1.GetComponent<Text>().text = string.Empty;
        Distext2.GetComponent<Text>().text = string.Empty;
        anim.Play("BigTextIn");
        // An extra cool-down while the gate stays closed; requests in this window are dropped too.
        yield return new WaitForSeconds(4f);
        ShowText = true;
    }
}
