/*
 * Marker that, on Awake, announces itself through the DronePopuptext component on the object named
 * Targetinformation. Depending on its inspector flags, it can also ask PlaneSpawnpoints on the
 * PlaneSpawn object to spawn. Every frame it then finds the nearest object tagged Turret and moves
 * to that object's x and z at height zero. When myTarget is unset or its object has been
 * destroyed, the marker destroys itself.
 */
using UnityEngine;

public class WarningPopup : MonoBehaviour
{
    public Transform myTarget;
    GameObject[] target;
    GameObject SpawnNow;
    public bool Spawnsomthing;
    public bool Spawnsomthingbig;
    GameObject DroneText;
    public bool tank;
    public bool SAMSITE;
    public bool Hitlistarget;
    public bool SOS;
    public bool DropSite;
    public bool Fueltruck;
    // Use this for initialization
    void Awake()
    {

        DroneText = GameObject.Find("Targetinformation");
        if (tank == true)
        {
            DroneText.GetComponent<DronePopuptext>().Tank();
        }
        if (Hitlistarget == true)
        {
            DroneText.GetComponent<DronePopuptext>().Hitlistargetext();
        }
        if (SOS == true)
        {
            DroneText.GetComponent<DronePopuptext>().SOStext();
        }
        if (DropSite == true)
        {
            DroneText.GetComponent<DronePopuptext>().DropSiteText();
        }
        if (Fueltruck == true)
        {
            DroneText.GetComponent<DronePopuptext>().FuelTrucktext();
        }
        if (SAMSITE == true)
        {
            DroneText.GetComponent<DronePopuptext>().SAMsitetext();
        }
        if (Spawnsomthing == true)
        {
            SpawnNow = GameObject.Find("PlaneSpawn");
            SpawnNow.GetComponent<PlaneSpawnpoints>().Antsspawn();
        }
        if (Spawnsomthingbig == true)
        {
            SpawnNow = GameObject.Find("PlaneSpawn");
            SpawnNow.GetComponent<PlaneSpawnpoints>().AntQueenspawn();
        }
    }

    void Update()
    {
        target = GameObject.FindGameObjectsWithTag("Turret");
        GameObject closest = null;
        float distance = Mathf.Infinity;
        Vector3 position = transform.position;
        foreach (GameObject go in target)
        {
            Vector3 diff = go.transform.position - position;
            // Squared distance keeps the same ordering as true distance without a square root: a
            // turret at (3,0,4) scores 25 and beats one at (6,0,0), which scores 36.
            float curDistance = diff.sqrMagnitude;
            if (curDistance < distance)
            {
                closest = go;
                distance = curDistance;
            }
            myTarget = closest.transform;
        }
        if (myTarget)
        {
            // The marker is flattened to y = 0 regardless of the turret's height.
            transform.position = new Vector3(myTarget.position.x, 0, myTarget.position.z);
        }
        else
        {
            Destroy(gameObject);
        }


    }
}
