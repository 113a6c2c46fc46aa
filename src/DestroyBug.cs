/*
 * Destroys anything that collides with this object, 0.05 seconds after contact.
 */
using UnityEngine;

public class DestroyBug : MonoBehaviour {
	void OnCollisionEnter(Collision other){
			Destroy (other.gameObject, 0.05f);
			
	}

}
