/*
 * Spawns a random fire prefab from FuelFire once this object has taken enough hits. Each GasLeak
 * trigger adds to Tick; past 3, the fire spawns and the object is destroyed. A Totaldestroy
 * trigger does so at once. With Building set, AAplane triggers also add to Tick, and past 12 the
 * fire spawns but the object stays.
 */
using UnityEngine;

public class fueltankExp : MonoBehaviour
{

    public GameObject[] FuelFire;
    bool onoff;
    public bool Building;
    public float Tick;
    // Use this for initialization
    void Start()
    {
        onoff = true;
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.GetComponent<Collider>().tag == "GasLeak")
        {
            // Starting from zero, the fourth GasLeak hit is the first to push Tick above 3;
            // gas-leak and plane hits share this one count.
            Tick += 1;
            if (Tick > 3 && onoff == true)
            {
                Quaternion rotation = Quaternion.FromToRotation(Vector3.up, Vector3.up);
                Instantiate(FuelFire[Random.Range(0, FuelFire.Length)], gameObject.transform.position, rotation);
                onoff = false;
                Destroy(gameObject);
            }
        }
        if (other.gameObject.tag == "Totaldestroy" && onoff == true)
        {
            Quaternion rotation = Quaternion.FromToRotation(Vector3.up, Vector3.up);
            Instantiate(FuelFire[Random.Range(0, FuelFire.Length)], gameObject.transform.position, rotation);
            onoff = false;
            Destroy(gameObject);
        }
        if (Building)
        {
            if (other.gameObject.tag == "AAplane")
            {
                Tick += 1;
            }
            if (Tick > 12 && onoff == true)
            {
                onoff = false;
                Quaternion rotation = Quaternion.FromToRotation(Vector3.up, Vector3.up);
                Instantiate(FuelFire[Random.Range(0, FuelFire.Length)], gameObject.transform.position, rotation);
            }
        }
    }

}
