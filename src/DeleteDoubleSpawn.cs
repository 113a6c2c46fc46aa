using UnityEngine;

public class DeleteDoubleSpawn : MonoBehaviour {
	//Deletes spwawning object and spawns different object aswell. Please please please! Do not use Timer spawn and this spawn in the same scene!!!!
	
	public Rigidbody[] AntMainDie;//used for old ai
	public GameObject[] Secondperfab;
	public float timerss;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		timerss -= Time.deltaTime;
		if (timerss < 0)
		{
			Instantiate(AntMainDie[Random.Range(0, AntMainDie.Length)], gameObject.transform.position, gameObject.transform.rotation);//speows out random rockets
			Instantiate(Secondperfab[Random.Range(0, Secondperfab.Length)], gameObject.transform.position, gameObject.transform.rotation);//spawns ai once became old ai	
			Destroy(gameObject);
		}
	}
}
