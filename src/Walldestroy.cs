/*
 * Replaces this object with a random prefab from Wall and destroys it on any of three events: a
 * collision with something tagged Ground, a trigger tagged Totaldestroy, or, when particaltrigger
 * is set, a trigger tagged Nukedamage. Each event has its own flag, set in Awake and cleared when
 * it fires.
 */
using UnityEngine;

public class Walldestroy : MonoBehaviour
{
    private bool off;
    private bool off2;
    private bool off3;
    public bool particaltrigger;
    public GameObject[] Wall;

    void Awake()
    {
        off = true;
        off2 = true;
        off3 = true;
    }
    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Ground" && off == true)
        {
            Instantiate(Wall[Random.Range(0, Wall.Length)], gameObject.transform.position, gameObject.transform.rotation);
            off = false;
            Destroy(gameObject);
        }
    }

    void OnTriggerEnter(Collider other2)
    {
        if (other2.gameObject.tag == "Totaldestroy" && off2 == true)
        {
            Instantiate(Wall[Random.Range(0, Wall.Length)], gameObject.transform.position, gameObject.transform.rotation);
            off2 = false;
            Destroy(gameObject);
        }
        if (particaltrigger)
        {
            if (other2.gameObject.tag == "Nukedamage" && off3 == true)
            {
                // FromToRotation between two equal vectors is the identity, so this replacement
                // spawns upright.
                Quaternion rotationNuke = Quaternion.FromToRotation(Vector3.up, Vector3.up);
                Instantiate(Wall[Random.Range(0, Wall.Length)], gameObject.transform.position, rotationNuke);
                off3 = false;
                Destroy(gameObject);
            }
        }
    }
}
