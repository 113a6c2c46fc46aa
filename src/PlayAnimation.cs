/*
 * Drives a menu scene by clicking: Start takes the Animators of the objects named WeaponMove and
 * WeaponMove2, replacing anim2 and anim7, and hides the gun menu and name entry. Clicks on File1
 * or File2 open a file animation; clicks on Upgrades toggle between opening the upgrade view,
 * which shows both menus and closes both files two seconds later, and closing it. OpenWeapons and
 * OpenWeapons2 toggle their weapon panels in and out.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayAnimation : MonoBehaviour {

    Animator anim;
    public Animator anim2;
    public Animator Upgrade11;
    public GameObject GunMenu;
    public GameObject EnterName;
    public Animator anim3;
    public Animator anim4;
    public Animator anim7;
    bool onoff1;
    bool onoff11;
    bool onoff2;
    bool onoff33;
    bool open;
    public LayerMask Maskedlayers;
    Ray ray;
    RaycastHit hit;

    void Start()
    {
        // GameObject.Find sees only active objects, so both must be active at start or
        // GetComponent is called on null.
        var WeaponMove = GameObject.Find("WeaponMove");
        anim2 = WeaponMove.GetComponent<Animator>();
        var WeaponMove2 = GameObject.Find("WeaponMove2");
        anim7 = WeaponMove2.GetComponent<Animator>();
        GunMenu.SetActive(false);
        EnterName.SetActive(false);
    }

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit, Mathf.Infinity, Maskedlayers))
            {
                if (hit.collider.tag == "File1")
                {
                    anim3.Play("FILEopen");
                }
                if (hit.collider.tag == "File2")
                {
                    anim4.Play("FILEopen");
                }
                if (hit.collider.tag == "Upgrades")
                {
                    // The flag starts false, so the first click opens.
                    onoff2 = !onoff2;
                    if (onoff2)
                    {
                        Upgrade11.Play("MenuCamAni2");
                        StartCoroutine(enabled1());
                    }
                    if (!onoff2)
                    {
                        Upgrade11.Play("MenuCamAni3");
                        // Stopping coroutines cancels a pending enabled1 when closed within two
                        // seconds, so the menus do not reappear after closing.
                        StopAllCoroutines();
                        GunMenu.SetActive(false);
                        onoff33 = !onoff33;
                        EnterName.SetActive(false);
                    }
                }
            }
        }
    }

    void OpenWeapons()
    {
        // The first call plays WeaponsIn, the next WeaponsOut, alternating.
        onoff1 = !onoff1;
        if (onoff1)
        {
            anim2.Play("WeaponsIn");
        }
        if (!onoff1)
        {
            anim2.Play("WeaponsOut");
        }
    }

    public void OpenWeapons2()
    {
        onoff11 = !onoff11;
        if (onoff11)
        {
            anim7.Play("WeaponsIn");
        }
        if (!onoff11)
        {
            anim7.Play("WeaponsOut");
        }
    }

    IEnumerator enabled1()
    {
        yield return new WaitForSeconds(2.0f);
        GunMenu.SetActive(true);
        EnterName.SetActive(true);
        anim4.Play("FILEclose");
        anim3.Play("FILEclose");
    }
}
