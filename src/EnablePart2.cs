/*
 * Turns off this object's BoxCollider and Image at Start, then turns both back on after 2.5
 * seconds, so it can be neither seen nor hit before then.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;


public class EnablePart2 : MonoBehaviour 
{
	GameObject enablesomething;
	void Start()
	{
		enablesomething = gameObject;
		enablesomething.GetComponent<BoxCollider>().enabled = false;
		enablesomething.GetComponent<Image>().enabled = false;
		StartCoroutine(Timer());
		
	}
	
	IEnumerator Timer()
	{
		yield return new WaitForSeconds(2.5f);
		enablesomething.GetComponent<BoxCollider>().enabled = true;
		enablesomething.GetComponent<Image>().enabled = true;
	}
}
