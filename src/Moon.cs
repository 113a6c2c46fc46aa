/*
 * Orbits the origin about the X axis at speed degrees per second, facing it.
 */
using UnityEngine;

public class Moon : MonoBehaviour {

	public float speed;
	void Start () {
	
	}
	

	void Update () {

		transform.RotateAround (Vector3.zero, Vector3.right, speed * Time.deltaTime);
		  transform.LookAt (Vector3.zero);
	}
}
