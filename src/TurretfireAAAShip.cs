/*
 * Fires at objects tagged Scud while one is inside its trigger volume. OnTriggerStay records the
 * Scud, OnTriggerExit clears it only when that same object leaves, and FixedUpdate advances the
 * cooldown only while a target is held. Shots travel along this object's forward axis.
 */
using UnityEngine;
using UnityEngine.UI;
public class TurretfireAAAShip : MonoBehaviour
{
    public Rigidbody projectile;
    public float projectileSpeed;
    public float coolDown;
    public float timer;
    public bool canFire;
    public GameObject particlePrefab;
    public Transform mytargetscud;


    void FixedUpdate()
    {
        if (mytargetscud)
        {
            timer += Time.deltaTime;
            if (timer > coolDown)
            {                
                Fire();
            }
        }
    }

    void OnTriggerStay(Collider other)
    {
        if (other.gameObject.tag == "Scud")
        {
            mytargetscud = other.gameObject.transform;
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.transform == mytargetscud)
        {
            mytargetscud = null;
        }
    }
    void Fire()
    {
        if (mytargetscud)
        {
            Rigidbody clone = Instantiate(projectile, transform.position, transform.rotation);
            clone.velocity = transform.TransformDirection(Vector3.forward * projectileSpeed);
            timer = 0f;
        }
    }
}
