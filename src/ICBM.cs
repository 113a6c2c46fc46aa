/*
 * Drives a missile that speeds up and turns harder every physics step, homing on myTarget when one
 * is set. It explodes once its travelled distance reaches myRange, or when it touches an object
 * tagged Scud. Explode leaves the particle trail and an explosion behind, then destroys the
 * missile.
 */
using UnityEngine;

public class ICBM : MonoBehaviour {

	public ParticleEmitter emit;
	public GameObject explosion;

	public Transform myTarget;
	public float myRange;
	public float mySpeed;
	
	private float myDist;

	public float myTurnSpeed = 0.0001f;
	
	bool onoff = true;

	void FixedUpdate () 
	{

		mySpeed +=0.05f;
		myTurnSpeed+= 0.002f; 
		
		transform.Translate(Vector3.forward * Time.deltaTime * mySpeed);
		
		myDist += Time.deltaTime * mySpeed;
		
		if( (myDist >= myRange) && onoff){
			Explode();
			
		}if(myTarget){
			
			var newRotation = Quaternion.LookRotation(myTarget.position - transform.position);
			transform.rotation = Quaternion.Lerp( transform.rotation, newRotation, Time.deltaTime * myTurnSpeed); 
		}
		
	}

	void OnCollisionEnter(Collision other) 
	{
		
		
		if (other.gameObject.tag == "Scud" && onoff) 
		{
			Explode ();
			
			
		}
		
	}
	
	void OnTriggerEnter(Collider other1) {
		
		if (other1.gameObject.tag == "Scud" && onoff) 
		{
			Explode ();
		}
		
	}
	void Explode () 
	{
		Detachparticals();
		Instantiate(explosion, transform.position, Quaternion.identity);
		
		// Blocks repeat explosions during the 0.1 s before the Destroy takes effect.
		onoff =false;
		
		Destroy(gameObject, 0.1f);
	}
	
	public void Detachparticals() 
	{
		emit.transform.parent = null;
		emit.maxEmission = 0f;
			
		
		emit.GetComponent<ParticleAnimator>().autodestruct = true;
		
	}
}
