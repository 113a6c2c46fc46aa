/*
 * Player-fired small gun. When the cooldown has passed and ammo remains, releasing the left mouse
 * button over a collider named Targetarea fires a projectile along the gun's forward axis, along
 * with a muzzle particle, an ejected shell case and a recoil body. The ammo count lives in
 * PlayerPrefs under AmmoSmall. It is written from the inspector value in Start, reloaded every
 * frame in Update and written back after each qualifying click, so other code can change it
 * between frames.
 */
using UnityEngine;
using UnityEngine.UI;
public class Turretfire1SMALL : MonoBehaviour
{
    public float emptyshellspeed;
    public float GunsShockspeed;
    public Rigidbody emptyshell;
    public Rigidbody GunsShock;
    public Transform shellcasepos;
    public Transform GunsShockpos;
    public Rigidbody projectile;
    public float projectileSpeed;
    public float coolDown;
    public float timer;
    public bool canFire;
    public int AmmoSmall;
    public GameObject particlePrefab;
    // Use this for initialization
    void Start()
    {
        PlayerPrefs.SetInt("AmmoSmall", AmmoSmall);
    }

    // Update is called once per frame
    void Update()
    {
        AmmoSmall = PlayerPrefs.GetInt("AmmoSmall");
        timer += Time.deltaTime;
        if (timer > coolDown && AmmoSmall > 0)
        {
            if (Input.GetMouseButtonUp(0))
            {
                RaycastHit hit;
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

                if (Physics.Raycast(ray, out hit))
                {
                    if (hit.collider.name == "Targetarea")
                    {
                        Fire();
                    }
                }
                // The cooldown restarts on any qualifying click, even when the ray misses
                // Targetarea and nothing fires.
                timer = 0f;
                PlayerPrefs.SetInt("AmmoSmall", AmmoSmall);
            }
        }
    }
    void Fire()
    {
        GameObject particle = Instantiate(particlePrefab, transform.position, transform.rotation);
        Destroy(particle, 5.0f);
        Rigidbody clonecase = Instantiate(emptyshell, shellcasepos.position, shellcasepos.rotation);
        clonecase.velocity = transform.TransformDirection(Vector3.right * emptyshellspeed);
        Rigidbody cloneshock = Instantiate(GunsShock, GunsShockpos.position, GunsShockpos.rotation);
        cloneshock.velocity = transform.TransformDirection(Vector3.forward * GunsShockspeed);
        Rigidbody clone = Instantiate(projectile, transform.position, transform.rotation);
        clone.velocity = transform.TransformDirection(Vector3.forward * projectileSpeed);
        AmmoSmall = AmmoSmall -1;
    }
}
