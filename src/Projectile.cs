/*
 * Destroys the projectile five seconds after it spawns, or on impact, where the hit object's tag
 * picks the effects: three explosions for untagged objects, two terrain effects, two brick
 * effects, or one glass break for windows, each spawned at the first contact point.
 */
using UnityEngine;
using System.Collections;

public class Projectile : MonoBehaviour
{

    public GameObject Explosion;
    public GameObject Explosion2;
    public GameObject Explosion3;
    public GameObject TerrainExp;
    public GameObject TerrainExp2;
    public GameObject BrickExp1;
    public GameObject BrickExp2;
    public GameObject Glassbreak1;


    void Start()
    {
        Destroy(gameObject, 5f);
    }

    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Untagged")
        {
            // The projectile's own collider is switched off first so no further collision
            // callbacks fire before the end-of-frame Destroy.
            gameObject.GetComponent<Collider>().enabled = false;
            ContactPoint contact = other.contacts[0];
            // Turning up onto the contact normal makes each effect's up axis point out of the hit
            // surface.
            Quaternion rot = Quaternion.FromToRotation(Vector3.up, contact.normal);
            Vector3 pos = contact.point;
            Instantiate(Explosion, pos, rot);
            Instantiate(Explosion2, pos, rot);
            Instantiate(Explosion3, pos, rot);
            StartCoroutine("timer");
            Destroy(gameObject);
        }
        if (other.gameObject.tag == "Terrain")
        {
            gameObject.GetComponent<Collider>().enabled = false;
            ContactPoint contact = other.contacts[0];
            Quaternion rot = Quaternion.FromToRotation(Vector3.up, contact.normal);
            Vector3 pos = contact.point;
            Instantiate(TerrainExp, pos, rot);
            Instantiate(TerrainExp2, pos, rot);
            Destroy(gameObject);
        }
        if (other.gameObject.tag == "Brick")
        {
            gameObject.GetComponent<Collider>().enabled = false;
            ContactPoint contact = other.contacts[0];
            Quaternion rot = Quaternion.FromToRotation(Vector3.up, contact.normal);
            Vector3 pos = contact.point;
            Instantiate(BrickExp1, pos, rot);
            Instantiate(BrickExp2, pos, rot);
            Destroy(gameObject);
        }

        // Here the collider is off but destruction waits two seconds, so the projectile stays in
        // the scene that long without colliding.
        if (other.gameObject.tag == "Window")
        {
            gameObject.GetComponent<Collider>().enabled = false;
            ContactPoint contact = other.contacts[0];
            Quaternion rot = Quaternion.FromToRotation(Vector3.up, contact.normal);
            Vector3 pos = contact.point;
            Instantiate(Glassbreak1, pos, rot);
            Destroy(gameObject, 2);
        }
    }

    IEnumerator timer()
    {
        yield return new WaitForSeconds(4.0f);
        Destroy(gameObject, 1);
    }
}
