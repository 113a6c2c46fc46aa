using UnityEngine;

public class DeleteObjTimerSpawn : MonoBehaviour {
	//moved this script
	public Rigidbody[] AntMainDie;//used for old ai
	public float timerss;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		timerss -= Time.deltaTime;
		if (timerss < 0)
		{
			Instantiate(AntMainDie[Random.Range(0, AntMainDie.Length)], gameObject.transform.position, Quaternion.Euler(new Vector3(gameObject.transform.eulerAngles.x, 0, gameObject.transform.eulerAngles.z)));
			//spawns bird rocket upwars
			Destroy(gameObject);
		}
	}
}
