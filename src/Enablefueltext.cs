/*
 * Finds the "DestroyFueltruck" and "TrainingOver" texts by name and types out the first one. It
 * hides that text after 8 seconds, types the second 27 seconds later, and 8 seconds after that
 * loads "Menue", about 43 seconds in all.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Enablefueltext : MonoBehaviour
{
	public GameObject Fueltext;
	public GameObject TrainingOver;

	// Use this for initialization
	void Start () 
	{
		Fueltext = GameObject.Find("DestroyFueltruck");
		TrainingOver= GameObject.Find("TrainingOver");
		Fueltext.GetComponent<Text>().enabled = true;
		// Enabling the component lets its Start run now, which clears the text and begins typing.
		Fueltext.GetComponent<Typeouttext>().enabled = true;
		StartCoroutine(Off());
	
		
	}
	IEnumerator Off()
	{
		yield return new WaitForSeconds(8.0f);
		Fueltext.GetComponent<Text>().enabled = false;
		yield return new WaitForSeconds(27.0f);
		TrainingOver.GetComponent<Text>().enabled = true;
		TrainingOver.GetComponent<Typeouttext>().enabled = true;
		yield return new WaitForSeconds(8.0f);
		Application.LoadLevel("Menue");
	}
	

}
