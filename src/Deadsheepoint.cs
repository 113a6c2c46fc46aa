using UnityEngine;

public class Deadsheepoint : MonoBehaviour {
	
	public Rigidbody boom;
	public Rigidbody boom2;//child of boom has smoke.
	public AudioClip Sheepsound;
	// Use this for initialization
	void Awake () {
		
	}

	//initiates sheep death literally.
	void OnTriggerEnter(Collider collider)
	{
		switch(collider.gameObject.name)//tag system nothing new.
		{
		case "Mainski"://sheep will die when player hits sheep with plane.
			DeadsheepControl.deadsheepCount++;
			AudioSource.PlayClipAtPoint(Sheepsound, transform.position);
			Instantiate(boom, GetComponent<Rigidbody>().position, GetComponent<Rigidbody>().rotation);
			Instantiate(boom2, GetComponent<Rigidbody>().position, GetComponent<Rigidbody>().rotation);
			
			Destroy(gameObject);
			break;
		}
		
	}//on trigger
}
