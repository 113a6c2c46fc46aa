/*
 * Makes a map object react to trigger contacts according to which role flags are ticked in the
 * Inspector: mission target, rescue point, general, extra target, anti-aircraft site, ammo point
 * or supply crate. Start first hides the object if the static HitList flag for its role is already
 * set, so completed objects do not come back. OnTriggerEnter matches the entering collider's tag
 * against every enabled role. A match can set the HitList flag, write a PlayerPrefs key with value
 * 1, destroy this object or the entering unit, add to Pointcontrol ammo counters, and call a
 * message method on the TextPopUpBig component of the Crawlspace object found in Start. DestroyNOW
 * spawns a random explosion before removal, and OnTriggerStay spawns one warning when a
 * TurretTaget collider stays inside.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Every role flag is tested in its own separate if, not an else-if chain. Ticking several flags on
/// one object makes all of their blocks run on the same contact. With no flag ticked, only the
/// warning in OnTriggerStay does anything.
/// </summary>
public class MostWanted : MonoBehaviour {

    /// <summary>
    /// Explosion prefabs; DestroyNOW picks one at random. This array must hold at least one entry
    /// for any role that can reach DestroyNOW: an AAA site struck by Nukedamage or Totaldestroy,
    /// and every crate.
    /// </summary>
    public GameObject[] Explode;

    /// <summary>
    /// killit removes the object on a Nukedamage, Totaldestroy or SkySpecialforces contact. It
    /// records nothing in HitList or PlayerPrefs and shows no message, so the object is present
    /// again the next time the scene loads.
    /// </summary>
    public bool killit;

    /// <summary>
    /// hit through hit7 each mark one mission target, completed by Nukedamage, Totaldestroy or
    /// SkySpecialforces. Give each target in a scene its own flag. Two objects sharing a flag are
    /// both hidden by Start on the next load once either one is hit.
    /// </summary>
    public bool hit;
    public bool hit1;
    public bool hit2;
    public bool hit3;
    public bool hit4;
    public bool hit5;
    public bool hit6;
    public bool hit7;

    /// <summary>
    /// rescue through rescue3 respond only to SkyRescue units. A contact sets the matching
    /// RescueDone flag and RescueSave key and removes the object.
    /// </summary>
    public bool rescue;
    public bool rescue1;
    public bool rescue2;
    public bool rescue3;

    /// <summary>
    /// General1 to General4 accept the three target tags plus AAplane, so an aircraft contact alone
    /// completes them. Each writes a GeneralNsave key.
    /// </summary>
    public bool General1;
    public bool General2;
    public bool General3;
    public bool General4;

    /// <summary>
    /// extra1 and extra2 follow the same three-tag rules as hit, with the extra1done/extra2done
    /// flags and the extra1save/extra2save keys.
    /// </summary>
    public bool extra1;
    public bool extra2;

    /// <summary>
    /// AAA through AAA23 are anti-aircraft sites. Nukedamage or Totaldestroy blows the site up
    /// through DestroyNOW. A SkySpecialforces, SkyRescue or SkyArmy unit entering the site is
    /// destroyed instead, and the site stays in play. In every case the site's HitList flag and
    /// AAASave key are set, so Start hides the site on the next load either way.
    /// </summary>
    public bool AAA;
    public bool AAA1;
    public bool AAA2;
    public bool AAA3;
    public bool AAA4;
    public bool AAA5;
    public bool AAA6;
    public bool AAA7;
    public bool AAA8;
    public bool AAA9;
    public bool AAA10;
    public bool AAA11;
    public bool AAA12;
    public bool AAA13;
    public bool AAA14;
    public bool AAA15;
    public bool AAA16;
    public bool AAA17;
    public bool AAA18;
    public bool AAA19;
    public bool AAA20;
    public bool AAA21;
    public bool AAA22;
    public bool AAA23;

    /// <summary>
    /// AMMOAAgun makes the object a supply point that pays out once. The first unit to enter
    /// decides the amount by its tag, and the object itself is never removed by that payout.
    /// </summary>
    public bool AMMOAAgun;
    public bool AMMOnuke;
    public bool AMMOnormalbomb;
    public bool AMMOparashootARMY;
    public bool AMMOparashootMedic;
    public bool AMMOparashootSpecial;
    public bool AMMOBarrelbomb;
    public bool AMMONaepam;

    /// <summary>
    /// Crate flags pay out only on an AAplane contact, then remove the crate with an explosion.
    /// CrateBomb gives 5 BearTrapammo, CrateAA 45 AAAammo, CrateMOAB 2 MOAB, CrateNuke 1
    /// Crackerammo and CrateChem 2 Barrelbombammo.
    /// </summary>
    public bool CrateBomb;
    public bool CrateAA;
    public bool CrateMOAB;
    public bool CrateNuke;
    public bool CrateChem;


    /// <summary>
    /// Warning prefabs for OnTriggerStay, one chosen at random. Needs at least one entry if a
    /// TurretTaget collider can enter this trigger.
    /// </summary>
    public GameObject[] Warning;
    /// <summary>
    /// Latch that lets OnTriggerStay spawn only one warning for the life of this component. Only
    /// OnTriggerStay changes it, and only from true to false.
    /// </summary>
    private bool Onoffwarning = true;
    /// <summary>
    /// Assigned by each enabled role block in OnTriggerEnter as soon as any collider enters, before
    /// the tag is tested. It gets 10 in most blocks and 0 in the hit3 and AAA4 blocks.
    /// </summary>
    public float timeer = 9.0f;
    /// <summary>
    /// Object whose TextPopUpBig component shows every message. Start looks it up by name, which
    /// overwrites whatever was set in the Inspector.
    /// </summary>
    public GameObject popup;
    /// <summary>
    /// Guards the one-time payouts of the ammo point and the crates. Start sets it true; it is
    /// cleared by the AMMOAAgun payout and by DestroyNOW. A second unit entering before the
    /// deferred Destroy takes effect therefore gets nothing.
    /// </summary>
    public bool Taken;


	// Use this for initialization
	void Start () {

        // GameObject.Find returns only active objects, so an object named Crawlspace must be
        // active when this Start runs. If none is found, popup stays null. The first message call
        // in OnTriggerEnter then throws, after the flag, key and Destroy for that contact have
        // already been applied.
        popup = GameObject.Find("Crawlspace");
        // Arms the one-time payout in code, so every object starts armed whatever the Inspector
        // shows.
        Taken = true;


        // Hides an already completed target before its first frame, and an inactive object no
        // longer receives trigger calls. The HitList flags are read through the type, so they are
        // static and a scene load alone does not reset them. Example: once hit is struck, Hitdone
        // is true, and reloading the scene deactivates this object here.
        if (hit)
        {
            if (HitList.Hitdone)
            {
                gameObject.SetActive(false);
            }
        }

        // SetActive(false) does not end Start, so the later checks still run. Once one check has
        // hidden the object, the rest change nothing.
        if (hit1)
        {
            if (HitList.Hit1done)
            {
                gameObject.SetActive(false);
            }
        }

        if (hit2)
        {
            if (HitList.Hit2done)
            {
                gameObject.SetActive(false);
            }
        }

        if (hit3)
        {
            if (HitList.Hit3done)
            {
                gameObject.SetActive(false);
            }
        }

        if (hit4)
        {
            if (HitList.Hit4done)
            {
                gameObject.SetActive(false);
            }
        }

        if (hit5)
        {
            if (HitList.Hit5done)
            {
                gameObject.SetActive(false);
            }
        }

        if (hit6)
        {
            if (HitList.Hit6done)
            {
                gameObject.SetActive(false);
            }
        }

        if (hit7)
        {
            if (HitList.Hit7done)
            {
                gameObject.SetActive(false);
            }
        }

        // Rescue points are hidden once their RescueDone flag is set, which only a SkyRescue
        // contact does in OnTriggerEnter.
        if (rescue)
        {
            if (HitList.RescueDone)
            {
                gameObject.SetActive(false);
            }
        }

        if (rescue1)
        {
            if (HitList.Rescue1Done)
            {
                gameObject.SetActive(false);
            }
        }

        if (rescue2)
        {
            if (HitList.Rescue2Done)
            {
                gameObject.SetActive(false);
            }
        }

        if (rescue3)
        {
            if (HitList.Rescue3Done)
            {
                gameObject.SetActive(false);
            }
        }

        // General targets are hidden on their own GeneralNdone flags, which OnTriggerEnter also
        // sets on an AAplane contact.
        if (General1)
        {
            if (HitList.General1done)
            {
                gameObject.SetActive(false);
            }
        }

        if (General2)
        {
            if (HitList.General2done)
            {
                gameObject.SetActive(false);
            }
        }

        if (General3)
        {
            if (HitList.General3done)
            {
                gameObject.SetActive(false);
            }
        }

        if (General4)
        {
            if (HitList.General4done)
            {
                gameObject.SetActive(false);
            }
        }

        // Extra targets use lower-case extra1done and extra2done flags, so the names must match
        // HitList exactly as written.
        if (extra1)
        {
            if (HitList.extra1done)
            {
                gameObject.SetActive(false);
            }
        }

        if (extra2)
        {
            if (HitList.extra2done)
            {
                gameObject.SetActive(false);
            }
        }

        // An AAA site is hidden once its flag is set. OnTriggerEnter sets that flag when a unit is
        // shot down as well as when the site is struck.
        if (AAA)
        {
            if (HitList.AAAdone)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA1)
        {
            if (HitList.AAA1done)
            {
                gameObject.SetActive(false);
            }
        }

        // The numbered AAA checks from here on differ only in the flag they read.
        if (AAA2)
        {
            if (HitList.AAA2done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA3)
        {
            if (HitList.AAA3done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA4)
        {
            if (HitList.AAA4done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA5)
        {
            if (HitList.AAA5done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA6)
        {
            if (HitList.AAA6done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA7)
        {
            if (HitList.AAA7done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA8)
        {
            if (HitList.AAA8done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA9)
        {
            if (HitList.AAA9done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA10)
        {
            if (HitList.AAA10done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA11)
        {
            if (HitList.AAA11done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA12)
        {
            if (HitList.AAA12done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA13)
        {
            if (HitList.AAA13done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA14)
        {
            if (HitList.AAA14done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA15)
        {
            if (HitList.AAA15done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA16)
        {
            if (HitList.AAA16done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA17)
        {
            if (HitList.AAA17done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA18)
        {
            if (HitList.AAA18done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA19)
        {
            if (HitList.AAA19done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA20)
        {
            if (HitList.AAA20done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA21)
        {
            if (HitList.AAA21done)
            {
                gameObject.SetActive(false);
            }
        }

        if (AAA22)
        {
            if (HitList.AAA22done)
            {
                gameObject.SetActive(false);
            }
        }

        // Last visibility check; once Start has finished, the object is either hidden for good or
        // waiting for contacts.
        if (AAA23)
        {
            if (HitList.AAA23done)
            {
                gameObject.SetActive(false);
            }
        }
        
    }

    /// <summary>
    /// Unity calls this when another collider enters this trigger. That needs a trigger collider on
    /// one side and a Rigidbody on one of the two objects. Tags are compared with ==, an exact and
    /// case-sensitive string match, so a unit with a different tag passes through untouched. A
    /// collider has only one tag, so at most one branch inside each role block can match.
    /// </summary>
    void OnTriggerEnter(Collider Other) {
        if (killit)
        {
            // killit sets the same value as the target roles before its tag check, so any collider
            // entering resets it.
            timeer = 10.0f;
            // Destroy is deferred until the end of the frame, so the rest of this method still
            // runs. Any other enabled role blocks are processed on the same contact.
            if (Other.gameObject.tag == "Nukedamage")
            {
                Destroy(gameObject);               
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {

                Destroy(gameObject);
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {

                Destroy(gameObject);
            }
        }

        // Each target branch sets the static flag, persists the key, then destroys the object. The
        // popup call placed after Destroy still runs because Unity removes the object only after
        // the current frame.
        if (hit)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                // The same three steps repeat for every accepted tag. Only the flag and the key
                // change between targets; for example, hit4 writes Hit4done and hitSave4.
                HitList.Hitdone = true;
                PlayerPrefs.SetInt("hitSave", 1);
                Destroy(gameObject);
                // hit11 is the shared success message for every target, general and extra role.
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.Hitdone = true;
                PlayerPrefs.SetInt("hitSave", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.Hitdone = true;
                PlayerPrefs.SetInt("hitSave", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }
        }

        // hit1 repeats the hit rules with Hit1done and the hitSave1 key. Each numbered key must
        // stay unique, or two targets would share one saved entry.
        if (hit1)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.Hit1done = true;
                PlayerPrefs.SetInt("hitSave1", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.Hit1done = true;
                PlayerPrefs.SetInt("hitSave1", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.Hit1done = true;
                PlayerPrefs.SetInt("hitSave1", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }
        }

        // hit2 accepts the same three tags as hit. A contact with any other tag only resets
        // timeer.
        if (hit2)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.Hit2done = true;
                PlayerPrefs.SetInt("hitSave2", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.Hit2done = true;
                PlayerPrefs.SetInt("hitSave2", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.Hit2done = true;
                PlayerPrefs.SetInt("hitSave2", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }
        }

        // hit3 keeps the hit rules apart from the value given to timeer.
        if (hit3)
        {
            timeer = 0.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.Hit3done = true;
                PlayerPrefs.SetInt("hitSave3", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.Hit3done = true;
                PlayerPrefs.SetInt("hitSave3", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.Hit3done = true;
                PlayerPrefs.SetInt("hitSave3", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }
        }

        // hit4 to hit7 repeat the hit pattern with their own flag and hitSaveN key.
        if (hit4)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.Hit4done = true;
                PlayerPrefs.SetInt("hitSave4", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.Hit4done = true;
                PlayerPrefs.SetInt("hitSave4", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.Hit4done = true;
                PlayerPrefs.SetInt("hitSave4", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }
        }

        if (hit5)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.Hit5done = true;
                PlayerPrefs.SetInt("hitSave5", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.Hit5done = true;
                PlayerPrefs.SetInt("hitSave5", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.Hit5done = true;
                PlayerPrefs.SetInt("hitSave5", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }
        }

        if (hit6)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.Hit6done = true;
                PlayerPrefs.SetInt("hitSave6", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.Hit6done = true;
                PlayerPrefs.SetInt("hitSave6", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.Hit6done = true;
                PlayerPrefs.SetInt("hitSave6", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }
        }

        // Last numbered target; hitSave7 is the highest hit key written.
        if (hit7)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.Hit7done = true;
                PlayerPrefs.SetInt("hitSave7", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.Hit7done = true;
                PlayerPrefs.SetInt("hitSave7", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.Hit7done = true;
                PlayerPrefs.SetInt("hitSave7", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }
        }



//        RESCSUE

        if (rescue)
        {
            // Only SkyRescue completes a rescue. Strike tags and other units leave the rescue
            // point in place. The message shown is Rescue11 rather than hit11.
            timeer = 10.0f;
            if (Other.gameObject.tag == "SkyRescue")
            {
                // Flag, key, Destroy and message follow the same order as the target branches, for
                // the same reason.
                HitList.RescueDone = true;
                PlayerPrefs.SetInt("RescueSave", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().Rescue11();
            }
        }

        if (rescue1)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.Rescue1Done = true;
                PlayerPrefs.SetInt("RescueSave1", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().Rescue11();
            }
        }

        if (rescue2)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.Rescue2Done = true;
                PlayerPrefs.SetInt("RescueSave2", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().Rescue11();
            }
        }

        // rescue3 writes RescueSave3, the last rescue key.
        if (rescue3)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.Rescue3Done = true;
                PlayerPrefs.SetInt("RescueSave3", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().Rescue11();
            }
        }
        
        
        // General

        if (General1)
        {
            // Among the target roles, only the General roles accept AAplane. An aircraft contact
            // counts here but not for hit or extra objects.
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.General1done = true;
                PlayerPrefs.SetInt("General1save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.General1done = true;
                PlayerPrefs.SetInt("General1save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.General1done = true;
                PlayerPrefs.SetInt("General1save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }
            // The AAplane branch does exactly what the strike branches do and shows the same hit11
            // message.
            if (Other.gameObject.tag == "AAplane")
            {
                HitList.General1done = true;
                PlayerPrefs.SetInt("General1save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

        }

        // General2 follows General1 with General2done and General2save.
        if (General2)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.General2done = true;
                PlayerPrefs.SetInt("General2save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.General2done = true;
                PlayerPrefs.SetInt("General2save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.General2done = true;
                PlayerPrefs.SetInt("General2save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }
            if (Other.gameObject.tag == "AAplane")
            {
                HitList.General2done = true;
                PlayerPrefs.SetInt("General2save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }
        }

   

        // General3 follows the same four-tag pattern with General3done and General3save.
        if (General3)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.General3done = true;
                PlayerPrefs.SetInt("General3save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }           

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.General3done = true;
                PlayerPrefs.SetInt("General3save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.General3done = true;
                PlayerPrefs.SetInt("General3save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }
            if (Other.gameObject.tag == "AAplane")
            {
                HitList.General3done = true;
                PlayerPrefs.SetInt("General3save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }
        }

        // General4 follows the same four-tag pattern with General4done and General4save.
        if (General4)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.General4done = true;
                PlayerPrefs.SetInt("General4save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.General4done = true;
                PlayerPrefs.SetInt("General4save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.General4done = true;
                PlayerPrefs.SetInt("General4save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }
            if (Other.gameObject.tag == "AAplane")
            {
                HitList.General4done = true;
                PlayerPrefs.SetInt("General4save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }
        }




        // Extra

        if (extra1)
        {
            // extra1 completes on the three target tags only, not on AAplane.
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.extra1done = true;
                PlayerPrefs.SetInt("extra1save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.extra1done = true;
                PlayerPrefs.SetInt("extra1save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.extra1done = true;
                PlayerPrefs.SetInt("extra1save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }
        }

        // extra2 completes on the three target tags only, with extra2done and extra2save.
        if (extra2)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.extra2done = true;
                PlayerPrefs.SetInt("extra2save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.extra2done = true;
                PlayerPrefs.SetInt("extra2save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.extra2done = true;
                PlayerPrefs.SetInt("extra2save", 1);
                Destroy(gameObject);
                popup.GetComponent<TextPopUpBig>().hit11();
            }
        }



        // AAA

        if (AAA)
        {
            // Strike tags run DestroyNOW, which spawns an explosion and removes the site without
            // any message.
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAAdone = true;
                PlayerPrefs.SetInt("AAASave", 1);
                // DestroyNOW clears Taken as well, which has no further effect for a site.
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAAdone = true;
                PlayerPrefs.SetInt("AAASave", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAAdone = true;
                PlayerPrefs.SetInt("AAASave", 1);
                // Here the unit, not the site, is removed. The site stays active and can destroy
                // later units, each contact setting the same flag and key again and showing
                // another message.
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            // SkyRescue and SkyArmy units are handled exactly like special forces and show the
            // same SpeciaForceKIA message.
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAAdone = true;
                PlayerPrefs.SetInt("AAASave", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAAdone = true;
                PlayerPrefs.SetInt("AAASave", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        // AAA1 uses AAA1done and AAASave1; the unnumbered site uses AAAdone and AAASave.
        if (AAA1)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA1done = true;
                PlayerPrefs.SetInt("AAASave1", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA1done = true;
                PlayerPrefs.SetInt("AAASave1", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA1done = true;
                PlayerPrefs.SetInt("AAASave1", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA1done = true;
                PlayerPrefs.SetInt("AAASave1", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA1done = true;
                PlayerPrefs.SetInt("AAASave1", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        if (AAA2)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA2done = true;
                PlayerPrefs.SetInt("AAASave2", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA2done = true;
                PlayerPrefs.SetInt("AAASave2", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA2done = true;
                PlayerPrefs.SetInt("AAASave2", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA2done = true;
                PlayerPrefs.SetInt("AAASave2", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA2done = true;
                PlayerPrefs.SetInt("AAASave2", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        if (AAA3)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA3done = true;
                PlayerPrefs.SetInt("AAASave3", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA3done = true;
                PlayerPrefs.SetInt("AAASave3", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA3done = true;
                PlayerPrefs.SetInt("AAASave3", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA3done = true;
                PlayerPrefs.SetInt("AAASave3", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA3done = true;
                PlayerPrefs.SetInt("AAASave3", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }


        // AAA4 keeps the AAA rules apart from the value given to timeer.
        if (AAA4)
        {
            timeer = 0.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA4done = true;
                PlayerPrefs.SetInt("AAASave4", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA4done = true;
                PlayerPrefs.SetInt("AAASave4", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA4done = true;
                PlayerPrefs.SetInt("AAASave4", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA4done = true;
                PlayerPrefs.SetInt("AAASave4", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA4done = true;
                PlayerPrefs.SetInt("AAASave4", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        if (AAA5)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA5done = true;
                PlayerPrefs.SetInt("AAASave5", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA5done = true;
                PlayerPrefs.SetInt("AAASave5", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA5done = true;
                PlayerPrefs.SetInt("AAASave5", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA5done = true;
                PlayerPrefs.SetInt("AAASave5", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA5done = true;
                PlayerPrefs.SetInt("AAASave5", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        if (AAA6)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA6done = true;
                PlayerPrefs.SetInt("AAASave6", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA6done = true;
                PlayerPrefs.SetInt("AAASave6", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA6done = true;
                PlayerPrefs.SetInt("AAASave6", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA6done = true;
                PlayerPrefs.SetInt("AAASave6", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA6done = true;
                PlayerPrefs.SetInt("AAASave6", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        if (AAA7)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA7done = true;
                PlayerPrefs.SetInt("AAASave7", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA7done = true;
                PlayerPrefs.SetInt("AAASave7", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA7done = true;
                PlayerPrefs.SetInt("AAASave7", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA7done = true;
                PlayerPrefs.SetInt("AAASave7", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA7done = true;
                PlayerPrefs.SetInt("AAASave7", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        if (AAA8)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA8done = true;
                PlayerPrefs.SetInt("AAASave8", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA8done = true;
                PlayerPrefs.SetInt("AAASave8", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA8done = true;
                PlayerPrefs.SetInt("AAASave8", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA8done = true;
                PlayerPrefs.SetInt("AAASave8", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA8done = true;
                PlayerPrefs.SetInt("AAASave8", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        if (AAA9)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA9done = true;
                PlayerPrefs.SetInt("AAASave9", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA9done = true;
                PlayerPrefs.SetInt("AAASave9", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA9done = true;
                PlayerPrefs.SetInt("AAASave9", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA9done = true;
                PlayerPrefs.SetInt("AAASave9", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA9done = true;
                PlayerPrefs.SetInt("AAASave9", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        // From AAA10 on, the key suffixes have two digits. AAASave1 and AAASave10 are distinct
        // strings, so their saved entries do not collide.
        if (AAA10)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA10done = true;
                PlayerPrefs.SetInt("AAASave10", 1);
                DestroyNOW();
            }
            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA10done = true;
                PlayerPrefs.SetInt("AAASave10", 1);
                DestroyNOW();
            }
            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA10done = true;
                PlayerPrefs.SetInt("AAASave10", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA10done = true;
                PlayerPrefs.SetInt("AAASave10", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA10done = true;
                PlayerPrefs.SetInt("AAASave10", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        if (AAA11)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA11done = true;
                PlayerPrefs.SetInt("AAASave11", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA11done = true;
                PlayerPrefs.SetInt("AAASave11", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA11done = true;
                PlayerPrefs.SetInt("AAASave11", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA11done = true;
                PlayerPrefs.SetInt("AAASave11", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA11done = true;
                PlayerPrefs.SetInt("AAASave11", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        if (AAA12)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA12done = true;
                PlayerPrefs.SetInt("AAASave12", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA12done = true;
                PlayerPrefs.SetInt("AAASave12", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA12done = true;
                PlayerPrefs.SetInt("AAASave12", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA12done = true;
                PlayerPrefs.SetInt("AAASave12", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA12done = true;
                PlayerPrefs.SetInt("AAASave12", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        if (AAA13)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA13done = true;
                PlayerPrefs.SetInt("AAASave13", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA13done = true;
                PlayerPrefs.SetInt("AAASave13", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA13done = true;
                PlayerPrefs.SetInt("AAASave13", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA13done = true;
                PlayerPrefs.SetInt("AAASave13", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA13done = true;
                PlayerPrefs.SetInt("AAASave13", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }


        // AAA14 to AAA23 repeat the site pattern with their own flag and key.
        if (AAA14)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA14done = true;
                PlayerPrefs.SetInt("AAASave14", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA14done = true;
                PlayerPrefs.SetInt("AAASave14", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA14done = true;
                PlayerPrefs.SetInt("AAASave14", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA14done = true;
                PlayerPrefs.SetInt("AAASave14", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA14done = true;
                PlayerPrefs.SetInt("AAASave14", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        if (AAA15)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA15done = true;
                PlayerPrefs.SetInt("AAASave15", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA15done = true;
                PlayerPrefs.SetInt("AAASave15", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA15done = true;
                PlayerPrefs.SetInt("AAASave15", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA15done = true;
                PlayerPrefs.SetInt("AAASave15", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA15done = true;
                PlayerPrefs.SetInt("AAASave15", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        if (AAA16)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA16done = true;
                PlayerPrefs.SetInt("AAASave16", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA16done = true;
                PlayerPrefs.SetInt("AAASave16", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA16done = true;
                PlayerPrefs.SetInt("AAASave16", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA16done = true;
                PlayerPrefs.SetInt("AAASave16", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA16done = true;
                PlayerPrefs.SetInt("AAASave16", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        if (AAA17)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA17done = true;
                PlayerPrefs.SetInt("AAASave17", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA17done = true;
                PlayerPrefs.SetInt("AAASave17", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA17done = true;
                PlayerPrefs.SetInt("AAASave17", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA17done = true;
                PlayerPrefs.SetInt("AAASave17", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA17done = true;
                PlayerPrefs.SetInt("AAASave17", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        if (AAA18)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA18done = true;
                PlayerPrefs.SetInt("AAASave18", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA18done = true;
                PlayerPrefs.SetInt("AAASave18", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA18done = true;
                PlayerPrefs.SetInt("AAASave18", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA18done = true;
                PlayerPrefs.SetInt("AAASave18", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA18done = true;
                PlayerPrefs.SetInt("AAASave18", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        if (AAA19)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA19done = true;
                PlayerPrefs.SetInt("AAASave19", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA19done = true;
                PlayerPrefs.SetInt("AAASave19", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA19done = true;
                PlayerPrefs.SetInt("AAASave19", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA19done = true;
                PlayerPrefs.SetInt("AAASave19", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA19done = true;
                PlayerPrefs.SetInt("AAASave19", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        if (AAA20)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA20done = true;
                PlayerPrefs.SetInt("AAASave20", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA20done = true;
                PlayerPrefs.SetInt("AAASave20", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA20done = true;
                PlayerPrefs.SetInt("AAASave20", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA20done = true;
                PlayerPrefs.SetInt("AAASave20", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA20done = true;
                PlayerPrefs.SetInt("AAASave20", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }


        if (AAA21)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA21done = true;
                PlayerPrefs.SetInt("AAASave21", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA21done = true;
                PlayerPrefs.SetInt("AAASave21", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA21done = true;
                PlayerPrefs.SetInt("AAASave21", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA21done = true;
                PlayerPrefs.SetInt("AAASave21", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA21done = true;
                PlayerPrefs.SetInt("AAASave21", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        if (AAA22)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA22done = true;
                PlayerPrefs.SetInt("AAASave22", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA22done = true;
                PlayerPrefs.SetInt("AAASave22", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA22done = true;
                PlayerPrefs.SetInt("AAASave22", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA22done = true;
                PlayerPrefs.SetInt("AAASave22", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA22done = true;
                PlayerPrefs.SetInt("AAASave22", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }

        // Last site block; AAASave23 is the highest AAA key written.
        if (AAA23)
        {
            timeer = 10.0f;
            if (Other.gameObject.tag == "Nukedamage")
            {
                HitList.AAA23done = true;
                PlayerPrefs.SetInt("AAASave23", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "Totaldestroy")
            {
                HitList.AAA23done = true;
                PlayerPrefs.SetInt("AAASave23", 1);
                DestroyNOW();
            }

            if (Other.gameObject.tag == "SkySpecialforces")
            {
                HitList.AAA23done = true;
                PlayerPrefs.SetInt("AAASave23", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyRescue")
            {
                HitList.AAA23done = true;
                PlayerPrefs.SetInt("AAASave23", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
            if (Other.gameObject.tag == "SkyArmy")
            {
                HitList.AAA23done = true;
                PlayerPrefs.SetInt("AAASave23", 1);
                Destroy(Other.gameObject);
                popup.GetComponent<TextPopUpBig>().SpeciaForceKIA();
            }
        }


        // AMMO

        if (AMMOAAgun)
        {
            // Pays out to the first matching unit only. SkyArmy gets 120 AAAammo plus 10
            // BearTrapammo, SkyRescue 10 Magammo1, and SkySpecialforces 6 BearTrapammo. Example: a
            // SkyArmy unit followed by a SkyRescue unit gives AAAammo +120 and BearTrapammo +10,
            // then nothing more because Taken is false.
            timeer = 10.0f;
            if (Taken == true)
            {
                
                // Two counters are raised for a SkyArmy unit, and a single message is shown for
                // both.
                if (Other.gameObject.tag == "SkyArmy")
                {
                    
                    Pointcontrol.AAAammo += 120;
                    Pointcontrol.BearTrapammo += 10;
                    popup.GetComponent<TextPopUpBig>().AAAammocollected();
                    // Clearing Taken is what makes this a one-time supply, since the object itself
                    // is left in the scene.
                    Taken = false;
                }

                // A SkyRescue unit receives Magammo1 and the medical message instead of
                // anti-aircraft ammo.
                if (Other.gameObject.tag == "SkyRescue")
                {
               
                    Pointcontrol.Magammo1 += 10;
                    popup.GetComponent<TextPopUpBig>().Medicalcollected();
                    Taken = false;
                }

                // A SkySpecialforces unit receives only BearTrapammo, fewer than the 10 a SkyArmy
                // unit gets.
                if (Other.gameObject.tag == "SkySpecialforces")
                {
             
                    Pointcontrol.BearTrapammo += 6;
                    popup.GetComponent<TextPopUpBig>().TNTammocollected();
                    Taken = false;
                }

            }


        }

        // Crates need Taken true and an AAplane contact. DestroyNOW both clears Taken and destroys
        // the crate, so a second plane entering before removal finds Taken false and gets nothing.
        if (CrateBomb)
        {
            timeer = 10.0f;
            if (Taken == true)
            {
                if (Other.gameObject.tag == "AAplane")
                {

                    // Counters are added before DestroyNOW, so if the Explode array is empty and
                    // DestroyNOW throws, the ammo has already been granted and the crate remains.
                    Pointcontrol.BearTrapammo += 5;
                    popup.GetComponent<TextPopUpBig>().CrateBombs();
                    DestroyNOW();
                }
            }
        }

        if (CrateAA)
        {
            timeer = 10.0f;
            if (Taken == true)
            {
                if (Other.gameObject.tag == "AAplane")
                {

                    // A CrateAA crate adds 45 to the same AAAammo counter that the ammo point
                    // raises by 120.
                    Pointcontrol.AAAammo += 45;
                    popup.GetComponent<TextPopUpBig>().CrateAA();
                    DestroyNOW();
                }
            }
        }

        if (CrateMOAB)
        {
            timeer = 10.0f;
            if (Taken == true)
            {
                if (Other.gameObject.tag == "AAplane")
                {

                    // A CrateMOAB crate adds 2 to MOAB, and the crate is then removed with an
                    // explosion.
                    Pointcontrol.MOAB += 2;
                    popup.GetComponent<TextPopUpBig>().CrateMOABs();
                    DestroyNOW();
                }
            }
        }

        if (CrateNuke)
        {
            timeer = 10.0f;
            if (Taken == true)
            {
                if (Other.gameObject.tag == "AAplane")
                {

                    // A CrateNuke crate adds exactly one Crackerammo per crate.
                    Pointcontrol.Crackerammo++;
                    popup.GetComponent<TextPopUpBig>().CrateNuke();
                    DestroyNOW();
                }
            }
        }

        if (CrateChem)
        {
            timeer = 10.0f;
            if (Taken == true)
            {
                if (Other.gameObject.tag == "AAplane")
                {

                    // A CrateChem crate adds 2 Barrelbombammo, and the crate is then removed like
                    // every other crate.
                    Pointcontrol.Barrelbombammo += 2;
                    popup.GetComponent<TextPopUpBig>().CrateChem();
                    DestroyNOW();
                }
            }
        }










    }

    /// <summary>
    /// Spawns a random explosion at this object's position and rotation, then clears Taken and
    /// destroys the object. Random.Range with int arguments excludes the upper bound, so with three
    /// prefabs the index is 0, 1 or 2. With an empty array, Range(0, 0) returns 0, indexing throws,
    /// and the object is not destroyed.
    /// </summary>
    private void DestroyNOW()
    {
        // The explosion is created without a parent, so it is not removed along with this object.
        GameObject explodeThis = Instantiate(Explode[UnityEngine.Random.Range(0, Explode.Length)], gameObject.transform.position, gameObject.transform.rotation);
        // Clearing Taken before the deferred Destroy blocks a second payout from a contact in the
        // same frame.
        Taken = false;
        Destroy(gameObject);
    }


    /// <summary>
    /// Unity calls this on every physics step while a collider stays inside the trigger. Unlike
    /// OnTriggerEnter, it runs whatever role flags are ticked. The latch lets only the first
    /// TurretTaget contact spawn a warning.
    /// </summary>
    private void OnTriggerStay(Collider other)
    {
        if (Onoffwarning)
        {
            if (other.tag == "TurretTaget")
            {
                // FromToRotation from up to up is the identity rotation. The warning therefore
                // spawns upright at this object's position, whichever way the object faces.
                Quaternion q = Quaternion.FromToRotation(Vector3.up, Vector3.up);
                // Warning.Length is the exclusive upper bound, so every prefab can be picked. An
                // empty array makes this index throw before the latch is cleared.
                GameObject warningThis = Instantiate(Warning[UnityEngine.Random.Range(0, Warning.Length)], gameObject.transform.position, q);
                // Cleared after the spawn, so even though this method keeps being called, later
                // TurretTaget contacts spawn no further warnings.
                Onoffwarning = false;
            }
        }
    }
}
