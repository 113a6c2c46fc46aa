/*
 * Fades the renderer's material alpha from its current value to 0 over FadeTime seconds, forcing
 * the colour channels to white.
 */
using UnityEngine;
using System.Collections;

public class FadeOut : MonoBehaviour {
	public float FadeTime = 22f;

	// Starts the fade once, when the object first runs
	void Start () 
	{
	StartCoroutine(FadeTo(0.0f, FadeTime));
		
	}


	IEnumerator FadeTo(float aValue, float aTime)
	{
		float alpha = transform.gameObject.transform.GetComponent<Renderer>().material.color.a;
		// t grows by deltaTime/aTime each frame, so with the default 22 it reaches 1 after about
		// 22 seconds.
		for (float t = 0.0f; t < 1.0f; t += Time.deltaTime/ aTime)
		{
	
			Color newColor = new Color(1f,1f,1f,Mathf.Lerp(alpha, aValue, t));
			transform.GetComponent<Renderer>().material.color = newColor;  
			yield return null;
		}
	}

}
