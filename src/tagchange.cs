/*
 * On each left click, casts a ray from the main camera against Maskedlayers. Hitting a TagSwitch
 * object turns off the Targetarea collider. Any hit object is retagged Scud, and timer2 turns that
 * collider back on after the delay.
 */
using UnityEngine;
using System.Collections;

public class tagchange : MonoBehaviour {
private	GameObject Onoff;
private	GameObject hitobject;
  public LayerMask Maskedlayers;
  
  Ray ray;
  RaycastHit hit;
  public float rest;
  /// <summary>
  /// 200/1000 gives 0.2 seconds.
  /// </summary>
  float delay = 200f/1000f;


	
	// Update is called once per frame
	void Update () {
	Onoff = GameObject.Find ("Targetarea");
	if(Input.GetMouseButtonDown(0))
	{
		ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if(Physics.Raycast(ray, out hit,Mathf.Infinity,Maskedlayers))
		{
			if(hit.collider.gameObject.tag == "TagSwitch")
			{
				Onoff.GetComponent<Collider>().enabled = false;
			}
		}
		if (hit.collider != null)
		{
			hit.collider.gameObject.tag ="Scud";			
			hitobject = hit.collider.gameObject;
			StartCoroutine("timer2");
		}

		}
	}
		IEnumerator timer2 ()
	{
		yield return new WaitForSeconds(delay);
		Debug.Log ("ENABLE PLEASE!!!!!!!!");
		Onoff.GetComponent<Collider>().enabled = true;
	}
}
