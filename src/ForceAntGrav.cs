/*
 * Each physics step, grows a sphere by 1 unit per second and pushes rigidbodies inside it. The
 * upwards modifier of 500 puts the apparent centre far below, so the push points almost straight
 * up.
 */
using UnityEngine;

public class ForceAntGrav : MonoBehaviour 
{
	public float radius = 2.0F;
	public float power = 2.0F;

	void FixedUpdate ()
	{
		radius = radius + 1*Time.deltaTime;
		power =  power;
		
		Vector3 explosionPos =transform.position;
		Collider[] colliders = Physics.OverlapSphere(explosionPos, radius);
		foreach (Collider hit in colliders) 
		{
			Rigidbody rb = hit.GetComponent<Rigidbody>();
			
			if (rb != null)
				rb.AddExplosionForce(power, explosionPos, radius, 500.0F);
		}
	}
	
}
