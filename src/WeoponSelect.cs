/*
 * Toggles two slide-out weapon menus on the ButtonHolder Animator from left mouse clicks. A click
 * whose ray, limited to Maskedlayers, hits a Turret plays the in or out scroll animation depending
 * on forward. A click whose stored raycast hit is tagged BACK does the same for the special menu,
 * using forward1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class WeoponSelect : MonoBehaviour {
    Animator anim;
    bool forward;
    bool forward1;
    public LayerMask Maskedlayers;
    GameObject Canvass1;
    GameObject SpecialWeapons;
    Ray ray;
    RaycastHit hit;

    void Start() {
        GameObject Display = GameObject.Find("ButtonHolder");
        anim = Display.GetComponent<Animator>();
    }
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit, Mathf.Infinity, Maskedlayers) && hit.collider.gameObject.tag == "Turret")
            {
                if (forward == true)
                {
                    Debug.Log("ColliderHit :)");
                    anim.Play("Weaponscrollin");
                    StartCoroutine("timer");
                }
                else
                {
                    anim.Play("Weaponscrollout");
                    StartCoroutine("timer");
                }
            }
            if(hit.collider != null && hit.collider.gameObject.tag == "BACK")
            {
                if (forward1 == true)
                {
                    anim.Play("WeaponscrolloutSP");
                    StartCoroutine("timer2");
                }
                else
                {
                    anim.Play("WeaponscrollinSP");
                    StartCoroutine("timer2");
                }
            }
        }
    }
    /// <summary>
    /// Each flag flips one second after its animation starts. A second click within that second
    /// replays the same animation, and two such clicks flip the flag twice.
    /// </summary>
    IEnumerator timer()
    {
        yield return new WaitForSeconds(1);
        forward = !forward;
    }
    IEnumerator timer2()
    {
        yield return new WaitForSeconds(1);
        forward1 = !forward1;
    }
}
