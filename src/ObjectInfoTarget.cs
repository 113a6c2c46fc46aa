/*
 * Spawns one random Warning prefab here the first time a TurretTaget-tagged collider enters the
 * trigger; the flag blocks any repeat.
 */
using UnityEngine;

public class ObjectInfoTarget : MonoBehaviour {

    public GameObject[] Warning;
    bool Onoffwarning = true;

    void OnTriggerEnter(Collider other)
    {
        if(Onoffwarning && other.tag == "TurretTaget")
        {
            // Rotating up onto up is the identity rotation.
            Quaternion rotation = Quaternion.FromToRotation(Vector3.up, Vector3.up);
            Instantiate(Warning[Random.Range(0, Warning.Length)], gameObject.transform.position, rotation);
            Onoffwarning = false;
        }
    }
}
