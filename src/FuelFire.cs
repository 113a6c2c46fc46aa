/*
 * Destroys this object when it enters a trigger whose collider is tagged "Clear".
 */
using UnityEngine;

public class FuelFire : MonoBehaviour {

	void OnTriggerEnter(Collider other) 
	{			
		if (other.GetComponent<Collider>().tag == "Clear")
		{
			Destroy(this.gameObject);
		}
	}

}
