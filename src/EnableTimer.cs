/*
 * Hides the given object on Awake and shows it again after timerEN seconds.
 */
using UnityEngine;
using System.Collections;

public class EnableTimer : MonoBehaviour 
{
	public GameObject enablesomething5;
	public int	timerEN;
	void Awake()
	{
		enablesomething5.SetActive (false);
		StartCoroutine(Timer());
		
	}
	
	IEnumerator Timer()
	{
		yield return new WaitForSeconds(timerEN);
		enablesomething5.SetActive (true);
	}
}
