/*
 * Two seconds after an object named AAA enters this trigger, enables the ICBM component on this
 * object or a parent, activates Rocketengin and turns on the trail.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class launchICBM : MonoBehaviour
{
    public GameObject Rocketengin;
    bool onoff = true;

    void OnTriggerEnter(Collider other)
    {
        if (onoff == true)
        {
            if (other.gameObject.name == "AAA")
            {
                StartCoroutine(launchit());
            }
        }
    }

    IEnumerator launchit()
    {
        yield return new WaitForSeconds(2);
        GetComponentInParent<ICBM>().enabled = true;
        Rocketengin.SetActive(true);
        gameObject.GetComponent<TrailRenderer>().enabled = true;
        onoff = false;
    }
}
