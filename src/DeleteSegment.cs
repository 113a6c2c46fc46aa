/*
 * Removes a segment once its WormHead is gone: Update polls for the head becoming null, then a
 * coroutine waits half a second, spawns a random Segmentsplat prefab in the segment's place and
 * destroys the segment.
 */
using UnityEngine;
using System.Collections;

public class DeleteSegment : MonoBehaviour {

    public bool headoff;

    public GameObject WormHead;

    public Rigidbody[] Segmentsplat;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	

        if(WormHead == null && !headoff)
        {

            // Setting headoff first makes Update start the coroutine only once.
            headoff = true;
            StartCoroutine(Waitabit());
            

        }



	}

    IEnumerator Waitabit()
    {
        yield return new WaitForSeconds(0.5f);
		Instantiate(Segmentsplat[UnityEngine.Random.Range(0, Segmentsplat.Length)], gameObject.transform.position, gameObject.transform.rotation);
        Destroy(gameObject);
        
    }





}
