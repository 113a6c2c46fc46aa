using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OpenShoot : MonoBehaviour {

    public GameObject Shoot;

    // Use this for initialization
    void Start () {
        Shoot.SetActive(false);
        StartCoroutine(Timer());
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    IEnumerator Timer()
    {
        yield return new WaitForSeconds(3.0f);
        Shoot.SetActive(true);
    }

}
