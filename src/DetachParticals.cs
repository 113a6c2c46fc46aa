/*
 * On touching a Ground-tagged collider, the emitter is unparented, stops emitting and removes
 * itself once its particles are gone.
 */
using UnityEngine;

public class DetachParticals : MonoBehaviour {
	public ParticleEmitter emit;

	void Awake (){
	}

	void OnTriggerEnter(Collider other) {
		if (other.GetComponent<Collider>().tag == "Ground" ){
			emit.transform.parent = null;
			emit.maxEmission = 0;
			emit.GetComponent<ParticleAnimator>().autodestruct = true;
		}
	}
}
