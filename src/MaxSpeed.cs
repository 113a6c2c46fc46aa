using UnityEngine;

public class MaxSpeed : MonoBehaviour {
	//limits the players speed

	public float maxSpeed = 20f;
	void FixedUpdate () // fixed frames per second
	{
		if(GetComponent<Rigidbody>().velocity.magnitude > maxSpeed)
		{ // if speed is greater than max speed
			GetComponent<Rigidbody>().velocity = GetComponent<Rigidbody>().velocity.normalized * maxSpeed;
			// speed is equal to (x, y, z).normalized times max speed
			// basically the speed is equal to the min and direction
			// gives us direction or relative velocity
		}

	}
}
