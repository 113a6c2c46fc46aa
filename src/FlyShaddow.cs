/*
 * Every 0.4 seconds, picks the nearest object tagged "Heli". Every frame, it sits at that object's
 * x and z at height 0, turned to follow its heading. It destroys itself when the target is gone or
 * when it enters a "DeleteShaddow" trigger.
 */
using UnityEngine;

public class FlyShaddow : MonoBehaviour 
{
	Transform myTarget;
	GameObject[] target;
	float timeUpdate;
	
	void Start () 
	{
	}
	
	void Update () 
	{

		// timeUpdate starts at 0, so the search already runs on the first frame.
		timeUpdate -= Time.deltaTime;
		if (timeUpdate < 0) 
		{
			target = GameObject.FindGameObjectsWithTag("Heli");
			
			GameObject tMin = null;
			float minDist = Mathf.Infinity;
			
			Vector3 currentPos = transform.position;
			
			foreach (GameObject t in target)
			{
				Vector3 directionToTarget = t.transform.position - currentPos;
				// Squared distances keep the same ordering without a square root.
				float dSqrToTarget = directionToTarget.sqrMagnitude;
				if(dSqrToTarget < minDist)
				{
					tMin = t;
					minDist = dSqrToTarget;
				}
				// minDist starts at infinity, so tMin is set on the first pass. If no "Heli"
				// exists, the timer stays negative and the search repeats the next frame.
				myTarget = tMin.transform;
				timeUpdate = 0.4f;
			}
		}
		
		if (myTarget)
		{
			float targetangle = myTarget.eulerAngles.y ;
			Quaternion rotation = Quaternion.Euler(0, targetangle, 0);
			Vector3 NewRotation = rotation * Vector3.forward;
			// The heading vector has length 1, so a y of 90 makes the look direction nearly
			// vertical. For example, heading 0 gives (0, 90, 1).
			NewRotation.y = 90.0f;	
			
			transform.position =  new Vector3(myTarget.position.x, 0, myTarget.position.z);
			Quaternion TargetRotation = Quaternion.LookRotation(NewRotation);
			transform.rotation = TargetRotation;
		}
		else 
		{
			Destroy(this.gameObject);
		}
	}
	
	
	void OnTriggerEnter(Collider other) 
	{			
		if (other.GetComponent<Collider>().tag == "DeleteShaddow")
		{
			Destroy(this.gameObject);
		}
	}
}
