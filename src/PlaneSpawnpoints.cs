/*
 * Shows MissileAlarm while an object tagged Missile exists, searching for one once a second, and
 * spawns prefabs at random spawn points. Each spawn method picks a spawn point and a prefab from
 * its own array independently; Restart reloads Mainlevel after two seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlaneSpawnpoints : MonoBehaviour {

    public Transform[] spawnPoints;
    public GameObject[] Ants;
    public GameObject[] AntQueen;
    public GameObject[] Worms;
    public GameObject[] SmallBugs;
    public GameObject[] RochesBugs;
    public GameObject[] BlackBeetle;
    GameObject Missile;
    public GameObject MissileAlarm;
    float Timess;

    // Use this for initialization
    void Start () {
        // The first search runs after one second; until then Missile is null and the alarm stays
        // hidden.
        Timess = 1f;
	}

    void Update()
    {
        Timess -= Time.deltaTime;
        if (Timess < 0f)
        {
            Missile = GameObject.FindGameObjectWithTag("Missile");
            Timess = 1f;
        }
        // Unity's null comparison treats a destroyed missile as null, so the alarm turns off on
        // the next frame rather than at the next search.
        if ((Missile != null))
        {
            Debug.Log("MISSILE LAUNCHED");
            MissileAlarm.SetActive(true);
        }
        else
        {
            MissileAlarm.SetActive(false);
        }

    }


    public void Antsspawn()
    {
        // The integer Random.Range excludes its maximum, so with 4 spawn points the index is 0 to
        // 3; an empty array makes the indexing throw.
        int spawnPointIndex = Random.Range(0, spawnPoints.Length);
        Instantiate(Ants[Random.Range(0, Ants.Length)], spawnPoints[spawnPointIndex].transform.position, spawnPoints[spawnPointIndex].transform.rotation);
    }

    public void AntQueenspawn()
    {
        int spawnPointIndex2 = Random.Range(0, spawnPoints.Length);
        Instantiate(AntQueen[Random.Range(0, AntQueen.Length)], spawnPoints[spawnPointIndex2].transform.position, spawnPoints[spawnPointIndex2].transform.rotation);
    }

    void WormSpawn()
    {
        int spawnPointIndex3 = Random.Range(0, spawnPoints.Length);
        Instantiate(Worms[Random.Range(0, Worms.Length)], spawnPoints[spawnPointIndex3].transform.position, spawnPoints[spawnPointIndex3].transform.rotation);
    }

    void SmallBugSpawn()
    {
        int spawnPointIndex4 = Random.Range(0, spawnPoints.Length);
        Instantiate(SmallBugs[Random.Range(0, SmallBugs.Length)], spawnPoints[spawnPointIndex4].transform.position, spawnPoints[spawnPointIndex4].transform.rotation);
    }

    void RoachSpawn()
    {
        int spawnPointIndex5 = Random.Range(0, spawnPoints.Length);
        Instantiate(RochesBugs[Random.Range(0, RochesBugs.Length)], spawnPoints[spawnPointIndex5].transform.position, spawnPoints[spawnPointIndex5].transform.rotation);
    }

    void BeelteSpawn()
    {
        int spawnPointIndex6 = Random.Range(0, spawnPoints.Length);
        Instantiate(BlackBeetle[Random.Range(0, BlackBeetle.Length)], spawnPoints[spawnPointIndex6].transform.position, spawnPoints[spawnPointIndex6].transform.rotation);
    }

    IEnumerator Restart()
    {
        yield return new WaitForSeconds(2.0f);
        // The scene is loaded by name, so Mainlevel must be in the build settings.
        Application.LoadLevel("Mainlevel");
    }
}
