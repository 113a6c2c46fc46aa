/*
 * On touching a "Ground" trigger, spawns a random FlyTouchdown body at this pose and a random
 * LayEgg with identity rotation, then destroys itself.
 */
using UnityEngine;

public class Flytouchdown : MonoBehaviour
{
	public Rigidbody[] FlyTouchdown;
	public Rigidbody[] LayEgg;

	void OnTriggerEnter(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Ground")
		{
			Debug.Log("WE HAVE TDown");
			Quaternion eggRotation = Quaternion.LookRotation(Vector3.forward);
			Instantiate(FlyTouchdown[ Random.Range(0, FlyTouchdown.Length)],transform.position ,transform.rotation);
			Instantiate(LayEgg[ Random.Range(0, LayEgg.Length)],transform.position ,eggRotation);
			Destroy(this.gameObject);
		}
	}
}
