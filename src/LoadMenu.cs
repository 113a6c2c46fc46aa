/*
 * Returns to the Menue scene when Escape is pressed or the object enters a trigger tagged Ground
 * or Window.
 */
using UnityEngine;

public class LoadMenu : MonoBehaviour {

	void Update () 
	{
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			Application.LoadLevel("Menue");
		}

	}
	
 void OnTriggerEnter(Collider other) 
	{
		if (other.gameObject.tag == "Ground")
			
		{
			Application.LoadLevel("Menue");
			
		}
		if (other.gameObject.tag == "Window")
			
		{
			Application.LoadLevel("Menue");
			
		}
		
	}
}
