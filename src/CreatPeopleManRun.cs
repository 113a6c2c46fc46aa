using UnityEngine;
using System.Collections;

public class CreatPeopleManRun : MonoBehaviour {


	private bool off2;	//turns on and off script so its only triggered once.
	private bool off3;
	public bool building;
	public bool truck;
	public GameObject[] People;	//Array of people that bouce off wall.
	public GameObject SPAW;
	public GameObject[] RandomPeople;	//random human that bounce off buildings or fall down
	void Start () {

		off2 = true;//sets trigger to true ready to detect.
		off3 = true;
	}

	public void OnTriggerEnter(Collider other2){

		if (other2.gameObject.tag == "Bomb") {
			if(off2){//sets to true, called off2 used one for all humans
				
				
				
				Quaternion rotation = Quaternion.FromToRotation( Vector3.up, Vector3.up);
				Instantiate(People[Random.Range(0, People.Length)], gameObject.transform.position,rotation);//generates random human
				off2 = false;//triggers off so only one human runs.
				StartCoroutine(Clear());
				
				
			}
		}
		if (other2.gameObject.tag == "Nuke") {
			if(off2){//sets to true, called off2 used one for all humans
				
				
				
				Quaternion rotation = Quaternion.FromToRotation( Vector3.up, Vector3.up);
				Instantiate(People[Random.Range(0, People.Length)], gameObject.transform.position,rotation);//generates random human
				off2 = false;//triggers off so only one human runs.
				StartCoroutine(Clear());
				
				
			}
		}


		if (off3 ) {//Buildings that random humans fall off detect if gun nearby.

			if(building)//specfic for building, when the gun enters collider the human generates
			{
				
				if(other2.gameObject.name == "AAA")
				{
					Quaternion rotation = Quaternion.FromToRotation( Vector3.up, Vector3.up);
					Instantiate(RandomPeople[Random.Range(0, RandomPeople.Length)], gameObject.transform.position,rotation);
					off3 = false;
				}
			}
			
		}
		if (off3 && truck) {//Trucks of people detect if gun nearby.
			
			if(other2.gameObject.name == "AAA")
			{
				//if gun nearby truck of people departs and generates humans.
				gameObject.GetComponent<MoveVehicle>().enabled = true;
				Quaternion rotation = Quaternion.FromToRotation( Vector3.up, Vector3.up);
				Instantiate(RandomPeople[Random.Range(0, RandomPeople.Length)], SPAW.transform.position,rotation);
				off3 = false;
			}
			
			
		}
	
	}
	IEnumerator Clear()
	{
		//off2 is turned off so bombs cannot keep generating humans.
		yield return new WaitForSeconds(18);
		off2 = true;
		off3 = true;
		
		
	}
}
