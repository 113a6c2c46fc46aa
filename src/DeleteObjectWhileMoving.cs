/*
 * Gives an object health that drops by one on each collision with an "AAplane"-tagged body. When
 * health falls below zero, the object destroys itself, adds a point and throws out two fragments
 * and an explosion body along its local right axis. A "Nukedamage" trigger skips the health count,
 * destroys it at once for 3 points and spawns the same three bodies. Destroy takes effect at the
 * end of the frame, so transform stays readable while the spawns are made.
 */
using UnityEngine;

public class DeleteObjectWhileMoving : MonoBehaviour {
	//Deletes stuff thats not suppose to exist.
	public Rigidbody Srapnal;
	public Rigidbody Srapnal2;
	public Rigidbody Explode;
	public float SrapnalSpeed;
	public float humanSpeed;
	public bool Fueltank;
	private bool oneclone = true;
	/// <summary>
	/// With the default of 10, eleven hits are needed: 10 drops to −1, which is the first value
	/// below zero.
	/// </summary>
	public float Planehealth =10;



	void OnCollisionEnter(Collision other)
	{

		if(other.gameObject.tag == "AAplane")
		{
				              Planehealth --;
				}
				

		
		// oneclone stops a second collision in the same frame from spawning everything again
		// before the deferred Destroy removes the object.
		if (Planehealth < 0 && oneclone) 
		{
			
			oneclone = false;
			gameObject.GetComponent<Collider> ().enabled = false;//stop plane from hitting enemy plane again. 
			
			Destroy(gameObject);
			Pointcontrol.pointCount ++;//adds coin.
			//spawn plane fragments.
			Rigidbody instantiatedProjectile3;
			Quaternion rot = Quaternion.FromToRotation( Vector3.zero, Vector3.zero);
			instantiatedProjectile3 = Instantiate(Srapnal,transform.position,rot);
			instantiatedProjectile3.velocity = transform.TransformDirection(Vector3.right * SrapnalSpeed);
			
			Rigidbody instantiatedProjectile5;
			Quaternion rot2 = Quaternion.FromToRotation( Vector3.zero, Vector3.zero);
			instantiatedProjectile5 = Instantiate(Srapnal2,transform.position,rot2);
			instantiatedProjectile5.velocity = transform.TransformDirection(Vector3.right * SrapnalSpeed);
			
			
			Rigidbody instantiatedProjectile12;
			instantiatedProjectile12 = Instantiate(Explode,transform.position,transform.rotation);
			instantiatedProjectile12.velocity = transform.TransformDirection(Vector3.right * humanSpeed);
			Debug.Log ("plane destroyed");
			// Fuel is only added on this health path, not on the trigger path.
			if(Fueltank)
			{//adds fuel.
				//ammount of fuel extra you get for shooting fuel tanks.
				Heathbar.curfuel += 40;
			}
		}
	
	}

	//triggers
	void OnTriggerEnter(Collider other2)
	{
		// Fires regardless of remaining Planehealth and does not check oneclone.
		if (other2.gameObject.tag == "Nukedamage"){
			Destroy(gameObject);
			Pointcontrol.pointCount += 3;//add score
			//spawn fragments.

			Rigidbody instantiatedProjectile4;
			instantiatedProjectile4 = Instantiate(Srapnal,transform.position,transform.rotation);
			instantiatedProjectile4.velocity = transform.TransformDirection(Vector3.right * SrapnalSpeed);

			Rigidbody instantiatedProjectile56;
			instantiatedProjectile56 = Instantiate(Explode,transform.position,transform.rotation);
			instantiatedProjectile56.velocity = transform.TransformDirection(Vector3.right * humanSpeed);

			Debug.Log ("plane destroyed");
			Rigidbody instantiatedProjectile3;
			Quaternion rot = Quaternion.FromToRotation( Vector3.zero, Vector3.zero);
			instantiatedProjectile3 = Instantiate(Srapnal2,transform.position,rot);
			instantiatedProjectile3.velocity = transform.TransformDirection(Vector3.right * SrapnalSpeed);
		}

		
	}
}
