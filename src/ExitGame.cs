/*
 * Loads the "EXITscreen" scene when Escape is pressed.
 */
using UnityEngine;

public class ExitGame : MonoBehaviour 
{
	// Use this for initialization
	void Start () {
	
	}
	
	void Update()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel("EXITscreen");
		}
	}
}
