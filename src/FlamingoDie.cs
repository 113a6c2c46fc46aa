/*
 * Turns a clicked CRATE-tagged collider into a point and a burst of Feathers at the hit point. A
 * trigger tagged "Nukedamage" also destroys this bird and spawns feathers at its position.
 */
using UnityEngine;

public class FlamingoDie : MonoBehaviour 
{
	public GameObject Feathers;
	public float FeatherSpeed;

	public Camera SearchCam;

	public LayerMask Maskedlayers;
	private Ray ray;
	private RaycastHit hit;

	void Update ()
	{
		if (Input.GetMouseButtonDown(0))
		{
			ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			
			if(Physics.Raycast (ray,out hit, Mathf.Infinity, Maskedlayers)&& hit.collider.tag == ("CRATE"))
			{
				// Every instance runs this raycast. Untagging the collider first means only the
				// first instance to handle the click scores it, even though Destroy waits until
				// the end of the frame.
				hit.collider.tag = ("Untagged");
				Pointcontrol.pointCount += 1;   
				// Rotating up onto up gives the identity, so the feathers spawn unrotated.
				Quaternion featherRotation = Quaternion.FromToRotation(Vector3.up, Vector3.up);
				
				Instantiate (Feathers, hit.point, featherRotation);
				Destroy (hit.collider.gameObject);
			}
		}
	}

	void OnTriggerEnter(Collider other) 
	{
		
		if (other.gameObject.tag == "Nukedamage")
		{
				// Destroy is deferred to the end of the frame, so the feathers below still spawn
				// at this position.
				Destroy(this.gameObject , 0.0f);
				Quaternion featherRotation = Quaternion.FromToRotation(Vector3.up, Vector3.up);
				Instantiate (Feathers, transform.position, featherRotation);
		}
	}

}
