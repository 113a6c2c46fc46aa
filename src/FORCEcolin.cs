/*
 * Each physics step, grows a sphere by 10 units per second and pushes every rigidbody inside it
 * away from this position with force power.
 */
using UnityEngine;

public class FORCEcolin : MonoBehaviour 
{
	public float radius = 2.0F;
	public float power = 2.0F;
	
	void FixedUpdate ()
	{
		// For example, with the default radius of 2, the sphere reaches 12 after one second.
		radius = radius + 10*Time.deltaTime;
		power =  power;
		
		Vector3 explosionPos =transform.position;
		Collider[] colliders = Physics.OverlapSphere(explosionPos, radius);
		foreach (Collider hit in colliders) 
		{
			Rigidbody rb = hit.GetComponent<Rigidbody>();
			
			if (rb != null)
				rb.AddExplosionForce(power, explosionPos, radius, -1.0F);
		}
	}
	
	}
