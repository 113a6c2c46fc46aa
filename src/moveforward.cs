/*
 * Drives one figure. It walks, runs or moves in its dying mode along its local right axis, and it
 * turns around either on a timer or on collisions. It reacts once to each kind of hazard trigger
 * by adding to the static Pointcontrol counters, spawning a randomly chosen effect prefab and
 * destroying itself. Physics and the box collider stay off for the first three seconds, so a newly
 * spawned figure takes no hits through that collider. The off flags keep a hazard from counting
 * twice, even if more trigger contacts arrive before Destroy takes effect at the end of the frame.
 */
using UnityEngine;
using System.Collections;

public class moveforward : MonoBehaviour {
	public float Speed;

	/// <summary>
	/// Each off flag lets one group of trigger tags act only once; off2 is shared by Nukedamage and
	/// Totaldestroy.
	/// </summary>
	private bool off2;
	private bool off3;
	private bool off4;
	private bool off5;
	private bool off6;
	public bool Killchem;
	public bool walkingman= false;
	public bool runningman= false;
	public bool dieingman= false;
	public GameObject[] Burn;
	public GameObject[] Explode1;
	public GameObject[] Explode2iron;
	public GameObject[] Explode3acid;
	public GameObject[] CemExplode;
	public TrailRenderer emit2;
	public float timerss;
	public	float timerss2;

	void Start() {
		off2 = true;
		off3 = true;
		off4 = true;
		off5 = true;
		off6 = true;
		Killchem = true;
		// Both countdowns start at 20 s, so there is no timed turn and no collision turn before
		// then.
		timerss = 20f;
		timerss2 = 20f;
		gameObject.GetComponent<Rigidbody>().isKinematic = true;
		gameObject.GetComponent<Rigidbody>().useGravity = false;
		gameObject.GetComponent<BoxCollider>().enabled = false;
		StartCoroutine(Timer());
	}

	
	void FixedUpdate() {
		timerss = timerss - Time.deltaTime;
		timerss2 = timerss2 - Time.deltaTime;
		// After the first 20 s the figure turns 180 degrees about Y every 10 s, which reverses its
		// direction of travel.
		if (timerss2 < 0) 
		{
			transform.rotation *= Quaternion.Euler(0,180,0);
			timerss2 = 10;
		}

		// The mode flags are not exclusive: each true flag adds its own step, and the last Play
		// call in the step sets the animation.
		if (runningman == true) {
			// The speed is re-rolled every physics step, here between 3.1 and 4.3 units per
			// second.
			gameObject.transform.Translate (Vector3.right * Time.deltaTime * Random.Range (3.1f,4.3f)); 
			gameObject.GetComponentInChildren<Animator>().Play("RunningMan");
		}
		if (dieingman == true) {
			// Random.Range(6f,6f) always returns 6.
			gameObject.transform.Translate (Vector3.right * Time.deltaTime * Random.Range (6f,6f)); 
			gameObject.GetComponentInChildren<Animator>().Play("DieMan");
			// Killchem makes the delayed death start only once, even though this branch runs every
			// step.
			if(Killchem == true)
			{Killchem= false;
				StartCoroutine(Painfilldeath());
			}
		}		
		if (walkingman == true) {
			gameObject.transform.Translate (Vector3.right * Time.deltaTime * Random.Range (1.8f,2.4f));
			gameObject.GetComponentInChildren<Animator>().Play("WalkingMan");
		}


	}

    void OnTriggerEnter(Collider other)
    {
		// Touching Ground removes the figure four seconds later through Timer3.
		if (off4 == true && other.gameObject.tag == "Ground") {
			StartCoroutine (Timer3());
			off4 = false;
		}
        if (off2 == true && other.gameObject.tag == "Nukedamage") {
			gameObject.GetComponent<TrailRenderer> ().enabled = true;
			Pointcontrol.pointCount += 1;
			Pointcontrol.pointCountBOMB += 1;
			Pointcontrol.pointDoublekill += 1;
            StartCoroutine(Timer2());
			off2 = false;
		}
        // Because this shares off2 with Nukedamage, a figure already hit by a nuke is not
        // destroyed here.
        if (off2 == true && other.gameObject.tag == "Totaldestroy") {
			// FromToRotation from up to up is the identity, so the effect spawns unrotated.
			Quaternion noRotation = Quaternion.FromToRotation(Vector3.up, Vector3.up);
			Pointcontrol.pointCountBOMB += 1;
			Pointcontrol.pointDoublekill += 1;
			Instantiate (Burn[Random.Range(0,Burn.Length)], gameObject.transform.position, noRotation);
			off2 = false;
            Destroy(gameObject); 
		}
		if (off3 == true && other.gameObject.tag == "AAplane") {
			Quaternion noRotation = Quaternion.FromToRotation(Vector3.up, Vector3.up);
			Pointcontrol.pointCountBOMB += 1;
			Pointcontrol.pointDoublekill += 1;
			Instantiate(Explode1[Random.Range(0,Explode1.Length)], gameObject.transform.position, noRotation);
			off3 = false;
			Destroy(gameObject);
		}
		if (off5 == true && other.gameObject.tag == "IronCannon") {
			Quaternion noRotation = Quaternion.FromToRotation(Vector3.up, Vector3.up);
			Pointcontrol.pointCountBOMB += 1;
			Pointcontrol.pointDoublekill += 1;
			Instantiate(Explode2iron[Random.Range(0,Explode2iron.Length)], gameObject.transform.position, noRotation);
			off5 = false;
			Destroy(gameObject);
		}
		// Unlike the other hazards, the acid effect takes the figure's own rotation.
		if (off6 == true && other.gameObject.tag == "Acid") {
			Pointcontrol.pointCountBOMB += 1;
			Pointcontrol.pointDoublekill += 1;
			Instantiate(Explode3acid[Random.Range(0,Explode3acid.Length)], gameObject.transform.position, gameObject.transform.rotation);
			off6 = false;
			Destroy(gameObject);
		}
	}



	void OnCollisionEnter(Collision other2) {	
		// This only acts after the first 20 s, and each turn sets a one-second cooldown so that
		// one contact does not flip the figure back.
		if (timerss < 0) 
		{
			transform.rotation *= Quaternion.Euler(0,180,0);
			timerss = 1;
		}
	}

	IEnumerator Timer() {
		yield return new WaitForSeconds(3f);
		gameObject.GetComponent<Rigidbody>().isKinematic = false;
		gameObject.GetComponent<Rigidbody>().useGravity = true;
		gameObject.GetComponent<BoxCollider>().enabled = true;

	}

	IEnumerator Timer2() {
		yield return new WaitForSeconds(8.5f);
		gameObject.GetComponent<BoxCollider>().enabled = false;
		yield return new WaitForSeconds(1.5f);
		Destroy(gameObject);
		// Destroy takes effect at the end of the frame, so the trail can still be detached and
		// left to fade and remove itself.
		emit2.transform.parent = null;
		emit2.GetComponent<TrailRenderer>().autodestruct = true;

	}

	IEnumerator Timer3() {
		yield return new WaitForSeconds(2f);
		gameObject.GetComponent<BoxCollider>().enabled = false;
		yield return new WaitForSeconds(2f);
		Destroy(gameObject);
		

	}

	IEnumerator Painfilldeath() {
	
		// Five seconds into dying, a first effect spawns at the figure's current position, a
		// second follows one second later, and then the figure is removed.
		yield return new WaitForSeconds(5f);
		Quaternion noRotation = Quaternion.FromToRotation(Vector3.up, Vector3.up);
		Instantiate(CemExplode[Random.Range(0,CemExplode.Length)], gameObject.transform.position, noRotation);
		yield return new WaitForSeconds(1f);
		Instantiate(CemExplode[Random.Range(0,CemExplode.Length)], gameObject.transform.position, noRotation);
		Destroy(gameObject);


	}


	
}
