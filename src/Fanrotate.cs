/*
 * Spins this object about the down axis when tank is set and about the forward axis when turbine
 * is set, at turnspeed degrees per second.
 */
using UnityEngine;

public class Fanrotate : MonoBehaviour 
{
	public bool tank;
	public bool turbine;
	public float turnspeed;

	void FixedUpdate () 
	{
		if(tank)
		{
			transform.Rotate(Vector3.down, turnspeed *Time.deltaTime);
		}
		if(turbine)
		{
			transform.Rotate(Vector3.forward, turnspeed *Time.deltaTime);
		}

	}
}
