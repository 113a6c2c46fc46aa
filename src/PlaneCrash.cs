/*
 * Crashes a plane: hitting Ground spawns one explosion at the contact point, aligned with the
 * surface, and another at the plane facing a fixed direction, then destroys the plane.
 */
using UnityEngine;

public class PlaneCrash : MonoBehaviour {

    public GameObject Explosion2;
    public float destroyTime;
    public float timeLeft = 5f;

    void Update()
    {
        timeLeft -= Time.deltaTime;
        // Once timeLeft runs out the collider becomes a trigger, which stops collision callbacks,
        // so a later Ground hit no longer explodes.
        if(timeLeft < 0f)
        {
            GetComponent<Collider>().isTrigger = true;
            Destroy(gameObject, destroyTime);
        }
    }

    void OnCollisionEnter(Collision other)
    {
        if(other.collider.tag == "Ground")
        {
            {
                ContactPoint contact = other.contacts[0];
                Quaternion rot = Quaternion.FromToRotation(Vector3.up, contact.normal);
                Vector3 pos = contact.point;
                Instantiate(Explosion2, pos, rot);
                Vector3 lookPos = new Vector3(-190f, -280f, -20f);
                Quaternion lookrot = Quaternion.LookRotation(lookPos);
                Instantiate(Explosion2, transform.position, lookrot);
                Destroy(gameObject);
            }
        }
    }
}
