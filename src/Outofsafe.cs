/*
 * Spawns a random Warning prefab at this object's position and rotation each time it leaves a
 * SafeArea-tagged trigger.
 */
using UnityEngine;

public class Outofsafe : MonoBehaviour {

    public GameObject[] Warning;

    void OnTriggerExit(Collider other)
    {
        if(other.tag == "SafeArea")
        {
            Instantiate(Warning[Random.Range(0, Warning.Length)], gameObject.transform.position, gameObject.transform.rotation);
        }
    }
}
