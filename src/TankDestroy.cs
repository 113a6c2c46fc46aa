/*
 * Turns this object into a random pair of explosion effects when a trigger tagged Nukedamage or
 * Totaldestroy enters it. One prefab is picked from each of the two arrays, both are spawned at
 * this object's pose, and the object is destroyed. The off33 flag is set in Start and cleared on
 * the first hit, so triggers arriving before the deferred Destroy spawn nothing more.
 */
using UnityEngine;
public class TankDestroy : MonoBehaviour
{
    private bool off33;
    public GameObject[] Explode;
    public GameObject[] Explode1;
    void Start()
    {
        off33 = true;
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Nukedamage" && off33 == true)
        {
            Instantiate(Explode[Random.Range(0, Explode.Length)], gameObject.transform.position, gameObject.transform.rotation);
            Instantiate(Explode1[Random.Range(0, Explode1.Length)], gameObject.transform.position, gameObject.transform.rotation);
            off33 = false;
            Destroy(gameObject);
        }
        if (other.gameObject.tag == "Totaldestroy" && off33 == true)
        {
            Instantiate(Explode[Random.Range(0, Explode.Length)], gameObject.transform.position, gameObject.transform.rotation);
            Instantiate(Explode1[Random.Range(0, Explode1.Length)], gameObject.transform.position, gameObject.transform.rotation);
            off33 = false;
            Destroy(gameObject);
        }
    }

}
