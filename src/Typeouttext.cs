/*
 * Takes the Text's content at Start, clears it, and adds the content back one character every 0.05
 * seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;


public class Typeouttext : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
		string message1 = GetComponent<Text>().text;
		GetComponent<Text>().text = string.Empty;
		// For example, a 20-character message finishes after about 20 × 0.05 = 1 second.
		StartCoroutine(Showtext(message1, 0.5f, 0.05f));
	}
	
	IEnumerator Showtext( string message1, float delay, float letterPause)
	{
		foreach (char letter in message1.ToCharArray())
		{
			GetComponent<Text>().text += letter; 
			yield return new WaitForSeconds(letterPause);
		}
	}
	
	
}
