/*
 * Automatic anti-air gun that fires at whatever object tagged Enemy is inside its trigger volume.
 * The trigger callbacks keep mytarget pointing at the latest Enemy collider reported and clear it
 * when an Enemy leaves. Update fires whenever a target is set and the cooldown has passed, and
 * Fire resets the timer. Shots travel along this object's forward axis, not toward the target.
 */
using UnityEngine;
using UnityEngine.UI;
public class TurretfireAAA : MonoBehaviour
{

    public Rigidbody projectile;
    public float projectileSpeed;
    public float emptyshellspeed;
    public float coolDown;
    public float timer;
    public bool canFire;
    public GameObject particlePrefab;
    public Rigidbody emptyshell;
    public Transform shellcasepos;
    public int AmmoAAAshell;
    public Transform mytarget;
   

    // Update is called once per frame
    void Update()
    {
        timer += Time.deltaTime;
        if (mytarget && timer > coolDown)
        {             
                Fire();
            
        }
        
    }

    void OnTriggerEnter(Collider target)
    {
        if (target.gameObject.tag == "Enemy")
        {
            mytarget = target.GetComponent<Collider>().gameObject.transform;
        }
    }
    void OnTriggerStay(Collider target)
    {
        if (target.gameObject.tag == "Enemy")
        {
            mytarget = target.GetComponent<Collider>().gameObject.transform;
        }
    }

    void OnTriggerExit(Collider target)
    {
        if (target.gameObject.tag == "Enemy")
        {
            // Any Enemy leaving clears the target, but OnTriggerStay from another Enemy still
            // inside sets it again on the next physics step.
            mytarget = null;
        }
    }
    void Fire()
    {
        GameObject particle = Instantiate(particlePrefab, transform.position, transform.rotation);
        Destroy(particle, 5.0f);
        Rigidbody clonecase = Instantiate(emptyshell, shellcasepos.position, shellcasepos.rotation);
        clonecase.velocity = transform.TransformDirection(Vector3.right * emptyshellspeed);
        Rigidbody clone = Instantiate(projectile, transform.position, transform.rotation);
        clone.velocity = transform.TransformDirection(Vector3.forward * projectileSpeed);
        timer = 0f;
    }
}
