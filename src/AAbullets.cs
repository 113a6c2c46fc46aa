/*
 * A projectile that removes itself two seconds after spawning and spawns an Explosion at each
 * collision.
 */
using UnityEngine;
using System.Collections;

public class AAbullets : MonoBehaviour {

    public GameObject Explosion;


    void Start () {

        Destroy(gameObject, 2);
    }
	
	
	void Update () {
	
	}

    void OnCollisionEnter(Collision other)
    {
        // Started by name, so renaming timer breaks this call.
        StartCoroutine("timer");
        Instantiate(Explosion, transform.position, transform.rotation);
    }

    IEnumerator timer()
    {
        yield return new WaitForSeconds(2f);
        GetComponent<Collider>().isTrigger = true;
        Destroy(gameObject, 2);
    }
}
