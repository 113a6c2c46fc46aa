/*
 * Hides five scene objects and the fuel trucks on Awake, then starts five coroutines in the same
 * frame, so their delays run in parallel from scene start. The objects show at 8, 260, 38, 250 and
 * 360 seconds. The third hides again 175 seconds later, at 213 s, and the fourth 195 seconds
 * later, at 445 s. The fuel trucks appear only when the saved int "fuel" equals 10.
 */
using UnityEngine;
using System.Collections;

public class EnableObject : MonoBehaviour 
{
	public GameObject enablesomething;
	public GameObject enablesomething2;
	public GameObject enablesomething3;
	public GameObject enablesomething4;
	public GameObject enablesomething5;
	public GameObject Fueltrucks;
	private int fuel;

	void Awake()
	{
		enablesomething.SetActive (false);
		Fueltrucks.SetActive (false);
		enablesomething2.SetActive (false);
		enablesomething3.SetActive (false);
		enablesomething4.SetActive (false);
				enablesomething5.SetActive (false);
		StartCoroutine(Timer());
		StartCoroutine(Timer2());
		StartCoroutine(Timer3());
		StartCoroutine(Timer4());
		StartCoroutine(Timer5());
		// GetInt returns 0 for a missing key, so the trucks stay hidden until "fuel" has been
		// saved as 10.
		fuel = PlayerPrefs.GetInt("fuel");
		if (fuel == 10)
		{
						Fueltrucks.SetActive (true);

		}
	}
	
	IEnumerator Timer()
	{
		yield return new WaitForSeconds(08.0f);
		enablesomething.SetActive (true);
	}
	IEnumerator Timer2()
	{
		yield return new WaitForSeconds(260.0f);
		enablesomething2.SetActive (true);
	}
	IEnumerator Timer3()
	{
		yield return new WaitForSeconds(38.0f);
		enablesomething3.SetActive (true);
		yield return new WaitForSeconds(175.0f);
		enablesomething3.SetActive (false);
	}
	IEnumerator Timer4()
	{
		yield return new WaitForSeconds(250.0f);
		enablesomething4.SetActive (true);
		yield return new WaitForSeconds(195.0f);
		enablesomething4.SetActive (false);
	}
	IEnumerator Timer5()
	{
		yield return new WaitForSeconds(360.0f);
		enablesomething5.SetActive (true);
	}

}
