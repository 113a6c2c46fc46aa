using UnityEngine;
using System.Collections;

public class DeleteObjKEEPemitter : MonoBehaviour {
	
	//Deletes stuff after fire or smoke stops.
	public ParticleEmitter emit;
	public float timerdel = 11;
	// Update is called once per frame
	void Update () {

			StartCoroutine(Wait() );


		}

	public void  Detachparticals() {
		emit.transform.parent = null;
		emit.maxEmission = 0;
		emit.GetComponent<ParticleAnimator>().autodestruct = true;
		
		
		
		
	}
	private IEnumerator Wait()
	{
	
				yield return new WaitForSeconds(timerdel); 
		Detachparticals ();
		Destroy(gameObject,10);

	}
}
